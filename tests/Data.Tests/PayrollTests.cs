/*
 * Checks Payroll.Calculate against sums worked by hand.
 */
using Data.Models;
using Xunit;

namespace Data.Tests;

public class PayrollTests
{
    [Fact]
    public void Calculate_gives_subtotal_total_and_cash_payment()
    {
        var payroll = new Payroll
        {
            Salary = 1000, AssistanceBonus = 100, PunctualityBonus = 100, AttitudeBonus = 100,
            ExtraHoursPayment = 20, ExtraBonus = 30, Adjustments = -10, Debts = 40, Saving = 60, CardPayment = 400
        };

        payroll.Calculate();

        // 1000+100+100+100+20+30-10 = 1340; subtracting Debts 40 and Saving 60 gives 1240, and
        // subtracting the 400 card payment gives 840.
        Assert.Equal(1340, payroll.Subtotal);
        Assert.Equal(1240, payroll.Total);
        Assert.Equal(840, payroll.CashPayment);
    }

    [Fact]
    public void Empty_terms_count_as_zero()
    {
        var payroll = new Payroll
        {
            Salary = 1000, AssistanceBonus = 100, PunctualityBonus = 100, AttitudeBonus = 100, CardPayment = 400
        };

        // Unset terms add and subtract nothing, so the subtotal is 1300, the total stays 1300 and
        // the cash payment is 1300-400 = 900.
        payroll.Calculate();

        Assert.Equal(1300, payroll.Subtotal);
        Assert.Equal(1300, payroll.Total);
        Assert.Equal(900, payroll.CashPayment);
    }
}
