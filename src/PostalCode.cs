/*
 * Validated record of a postal code with its state, municipality and country. Data-annotation
 * checks report messages taken from the Model resources.
 */
using Data.Models.Base;
using Data.Resources;
using System.ComponentModel.DataAnnotations;

namespace Data.Models;

public class PostalCode : IDatabaseModel
{
    public int Id { get; set; }

    /// <summary>
    /// Because Code is nullable, an empty field fails Required instead of becoming 0. Range then
    /// accepts only 20000 to 99999, so 1234 or 100000 fail with the Validation_Check message.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(20000, 99999, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? Code { get; set; }

    /// <summary>
    /// The MaxLength checks name no resource, so they report the default message. The limit here is
    /// 80 characters.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [MaxLength(80)]
    public string State { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [MaxLength(80)]
    public string Municipality { get; set; }

    /// <summary>
    /// Country allows at most 50 characters, fewer than State and Municipality.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [MaxLength(50)]
    public string Country { get; set; }

    public bool IsActive { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
