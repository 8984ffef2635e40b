/*
 * Glass specification model whose ThicknessId must be set and not negative, with a read-only
 * property lookup by name.
 */
using Data.Models.Base;
using Data.Resources;
using System.ComponentModel.DataAnnotations;

namespace Data.Models;

public class GlassSpecs : IDatabaseModel
{
    public int Id { get; set; }

    /// <summary>
    /// Range lets null pass, so Required catches a missing value and Range a negative one; for
    /// example, -1 gives the Validation_Check message.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? ThicknessId { get; set; }

    public bool IsActive { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
