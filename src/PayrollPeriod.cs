/*
 * Describes a payroll period by optional start and end dates, a validated DateTimeRange and a
 * CurrentDateTime value. Nothing here keeps the two dates in step with the range.
 */
using Data.Models.Base;
using Data.Resources;
using Data.Utilities;
using Havit;
using System.ComponentModel.DataAnnotations;

namespace Data.Models;

public class PayrollPeriod : IDatabaseModel
{
    public int Id { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public bool IsActive { get; set; }

    /// <summary>
    /// When this validator rejects the range, it reports the Validation_Required resource message.
    /// </summary>
    [DateTimeRangeValidator(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    public DateTimeRange DateTimeRange { get; set; }

    public DateTime CurrentDateTime { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
