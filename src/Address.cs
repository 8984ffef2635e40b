/*
 * Address model with a required Street of at most 80 characters and a read-only property lookup by
 * name.
 */
using Data.Models.Base;
using Data.Resources;
using System.ComponentModel.DataAnnotations;

namespace Data.Models;

public class Address : IDatabaseModel
{
    public int Id { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [MaxLength(80)]
    public string Street { get; set; }

    public bool IsActive { get; set; }

    /// <summary>
    /// Looks up a public property by exact name on the runtime type; an unknown name makes
    /// GetProperty return null, so the indexer yields null instead of throwing.
    /// </summary>
    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
