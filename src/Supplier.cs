/*
 * Validated supplier record with name, phone, email, a 13-character-limited Rfc, a two-valued type
 * and an address. The address is validated both by id and as its own object.
 */
using Data.Models.Base;
using Data.Resources;
using System.ComponentModel.DataAnnotations;

namespace Data.Models;

public class Supplier : IDatabaseModel
{
    public int Id { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [MaxLength(80)]
    public string Name { get; set; }

    /// <summary>
    /// Phone is plain text of up to 15 characters, and no format is checked.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [MaxLength(15)]
    public string Phone { get; set; }

    /// <summary>
    /// EmailAddress reports Validation_Check for text that does not look like an address; empty
    /// text is left to Required.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [EmailAddress(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public string Email { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [MaxLength(13)]
    public string Rfc { get; set; }

    /// <summary>
    /// Only 0 and 1 pass.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, 1, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? Type { get; set; }

    /// <summary>
    /// AddressId must be a non-negative int.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? AddressId { get; set; }

    public bool IsActive { get; set; }

    /// <summary>
    /// ValidateComplexType makes object-graph validation descend into Address and apply its own
    /// annotations. A plain validator ignores it.
    /// </summary>
    [ValidateComplexType]
    public Address Address { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
