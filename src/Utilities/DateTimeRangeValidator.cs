using Havit;
using System.ComponentModel.DataAnnotations;

namespace Data.Utilities;

/// <summary>
/// The required check of a DateTimeRange, which as a struct never fails [Required]: valid only when
/// both dates are set.
/// </summary>
public class DateTimeRangeValidator : ValidationAttribute
{
    public override bool IsValid(object? value) =>
        value is DateTimeRange range && range.StartDate.HasValue && range.EndDate.HasValue;
}
