/*
 * Holds one employee's pay for one payroll period, with earnings, bonuses, deductions and the
 * split between card and cash. Calculate derives Subtotal, then Total from Subtotal, then
 * CashPayment from Total. It overwrites all three on each call, so it must be run again whenever
 * an input changes.
 */
using Data.Models.Base;

namespace Data.Models;

public class Payroll : IDatabaseModel
{
    public int Id { get; set; }

    public float? Salary { get; set; }

    public float? PunctualityBonus { get; set; }

    public float? AssistanceBonus { get; set; }

    public float? AttitudeBonus { get; set; }

    public float? ExtraHours { get; set; }

    public float? ExtraHoursPayment { get; set; }

    public float? ExtraBonus { get; set; }

    public float? Adjustments { get; set; }

    public float? Debts { get; set; }

    /// <summary>
    /// Unlike most amounts here, this is a non-nullable string.
    /// </summary>
    public string DebtsConcept { get; set; }

    public float? Saving { get; set; }

    public float? CardPayment { get; set; }

    public string? Annotations { get; set; }

    public float? Subtotal { get; set; }

    public int? PayrollPeriodId { get; set; }

    public int? EmployeeId { get; set; }

    public bool IsActive { get; set; }

    public PayrollPeriod? PayrollPeriod { get; set; }

    public Employee? Employee { get; set; }

    public float? CashPayment { get; set; }

    public float? Total { get; set; }

    /// <summary>
    /// All terms are nullable floats; an empty term counts as zero.
    /// </summary>
    public void Calculate()
    {
        // Example: salary 1000, bonuses 100 each and nothing else gives Subtotal 1300.
        Subtotal = (Salary ?? 0) + (AssistanceBonus ?? 0) + (PunctualityBonus ?? 0) + (AttitudeBonus ?? 0) +
                   (ExtraHoursPayment ?? 0) + (ExtraBonus ?? 0) + (Adjustments ?? 0);
        // ExtraHours is not part of any sum; only ExtraHoursPayment is. Continuing the example,
        // debts 50 and saving 100 give Total 1150.
        Total = Subtotal - (Debts ?? 0) - (Saving ?? 0);
        // With CardPayment 500, the cash part is 650. Nothing clamps the result, so a card amount
        // above Total makes it negative.
        CashPayment = Total - (CardPayment ?? 0);
    }

    /// <summary>
    /// The setter lets callers assign any property by name; a mismatched type throws inside
    /// SetValue.
    /// </summary>
    public object this[string property]
    {
        get => GetType().GetProperty(property)?.GetValue(this, null);
        set => GetType().GetProperty(property)?.SetValue(this, value);
    }
}
