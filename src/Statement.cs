/*
 * Validated statement entry with a date, a two-valued concept, a non-negative total and optional
 * notes.
 */
using Data.Models.Base;
using Data.Resources;
using System.ComponentModel.DataAnnotations;

namespace Data.Models;

public class Statement : IDatabaseModel
{
    public int Id { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    public DateTime? Date { get; set; }

    /// <summary>
    /// Range 0 to 1 allows exactly two values, so 2 or -1 fail.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, 1, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? Concept { get; set; }

    /// <summary>
    /// A total of 0 passes, but any negative amount fails.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? Total { get; set; }

    /// <summary>
    /// Notes may be left out; only text over 120 characters fails.
    /// </summary>
    [MaxLength(120)]
    public string? Annotations { get; set; }

    public bool IsActive { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
