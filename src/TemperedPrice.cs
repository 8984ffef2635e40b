/*
 * Validated tempered-price entry with three pairs of normal and template prices, a three-valued
 * type and the glass specs it applies to. Every field is required, and its nullable type makes an
 * unfilled value fail rather than read as zero.
 */
using Data.Models.Base;
using Data.Resources;
using System.ComponentModel.DataAnnotations;

namespace Data.Models;

public class TemperedPrice : IDatabaseModel
{
    public int Id { get; set; }

    /// <summary>
    /// Each of the six prices must be at least 0.01, so 0 or a negative amount fails with
    /// Validation_Check.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? NormalPrice1 { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? TemplatePrice1 { get; set; }

    /// <summary>
    /// The second pair follows the same 0.01 minimum as the first.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? NormalPrice2 { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? TemplatePrice2 { get; set; }

    /// <summary>
    /// The third pair follows it too.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? NormalPrice3 { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? TemplatePrice3 { get; set; }

    /// <summary>
    /// Range 0 to 2 allows three values, so 3 fails.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, 2, ErrorMessageResourceType = typeof(Model),
        ErrorMessageResourceName = @"Validation_Check")]
    public int? Type { get; set; }

    /// <summary>
    /// Any non-negative id passes the check.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(Model),
        ErrorMessageResourceName = @"Validation_Check")]
    public int? GlassSpecsId { get; set; }

    public bool IsActive { get; set; }

    /// <summary>
    /// When GlassSpecs is null, object-graph validation has nothing to descend into, so only
    /// GlassSpecsId is checked. When it is set, its own annotations apply too.
    /// </summary>
    [ValidateComplexType]
    public GlassSpecs? GlassSpecs { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
