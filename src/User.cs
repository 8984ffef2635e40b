/*
 * Validated user account with username, password, confirmation, role and a salt byte array.
 */
using Data.Models.Base;
using Data.Resources;
using System.ComponentModel.DataAnnotations;

namespace Data.Models;

public class User : IDatabaseModel
{
    public int Id { get; set; }

    /// <summary>
    /// Usernames must be 3 to 20 characters long, so "ab" fails.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [MinLength(3)]
    [MaxLength(20)]
    public string Username { get; set; }

    /// <summary>
    /// Passwords must be 8 to 128 characters long.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [MinLength(8)]
    [MaxLength(128)]
    public string Password { get; set; }

    /// <summary>
    /// Compare fails unless this equals Password exactly, so "abc12345" against "abc12346" is
    /// rejected.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Compare(nameof(Password), ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public string? ConfirmPassword { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    public string Role { get; set; }

    /// <summary>
    /// The salt bytes carry no validation attribute, so validation never checks them.
    /// </summary>
    public byte[] Salt { get; set; }

    public bool IsActive { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
