/*
 * Validated record of one process error, giving its date, optional notes, a process number and the
 * employee involved.
 */
using Data.Models.Base;
using Data.Resources;
using System.ComponentModel.DataAnnotations;

namespace Data.Models;

public class ProcessError : IDatabaseModel
{
    public int Id { get; set; }

    /// <summary>
    /// Nullable so that a missing date fails Required rather than defaulting to DateTime.MinValue.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    public DateTime? Date { get; set; }

    /// <summary>
    /// Notes may be null or empty; only length over 500 characters fails.
    /// </summary>
    [MaxLength(500)]
    public string? Annotations { get; set; }

    /// <summary>
    /// Any non-negative int passes, and negatives fail with Validation_Check.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? Process { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? EmployeeId { get; set; }

    public bool IsActive { get; set; }

    /// <summary>
    /// This reference has no validation attribute, so validation checks only EmployeeId.
    /// </summary>
    public Employee? Employee { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
