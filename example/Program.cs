/*
 * Runs four independent model checks and prints what each reports. The first runs the object-graph
 * form validator on a Supplier whose nested Address has no Street. The second applies attribute
 * validation to a PayrollPeriod whose range is empty. The third runs Payroll.Calculate on fixed
 * amounts, and the fourth writes and then reads an OrderMeasure field by its name.
 */
using Data.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.ComponentModel.DataAnnotations;

// Form validator: a Supplier whose Address has no Street.
var supplier = new Supplier
{
    Name = "Glass Co", Phone = "5550100", Email = "sales@example.com", Rfc = "GCO010101AB1",
    Type = 0, AddressId = 1, Address = new Address()
};
// The EditContext wraps the Supplier and keeps the validation messages, so it must exist before
// rendering. It is handed to the cascading value that the validator reads.
var editContext = new EditContext(supplier);
// HtmlRenderer needs a service provider and an ILoggerFactory, which AddLogging registers, and
// both are disposed when the block ends.
await using (var services = new ServiceCollection().AddLogging().BuildServiceProvider())
await using (var renderer = new HtmlRenderer(services, services.GetRequiredService<ILoggerFactory>()))
{
    // The validator takes the EditContext as a cascading parameter, so it is rendered as child
    // content of CascadingValue<EditContext>. The render goes through the renderer's dispatcher.
    await renderer.Dispatcher.InvokeAsync(() => renderer.RenderComponentAsync<CascadingValue<EditContext>>(
        ParameterView.FromDictionary(new Dictionary<string, object?>
        {
            ["Value"] = editContext,
            ["ChildContent"] = (RenderFragment)(builder =>
            {
                builder.OpenComponent<ObjectGraphDataAnnotationsValidator>(0);
                builder.CloseComponent();
            })
        })));
    // Validation comes after the render because the validator hooks the EditContext's validation
    // request when it initializes; called before that, no messages would be recorded.
    await renderer.Dispatcher.InvokeAsync(editContext.Validate);
}
// As the form test expects, this prints one line for the missing Street, reached through
// Supplier.Address.
foreach (var message in editContext.GetValidationMessages())
{
    Console.WriteLine($"Supplier: {message}");
}

// Payroll period with an empty range.
var period = new PayrollPeriod();
var results = new List<ValidationResult>();
// The final true makes every attribute run, not only Required, so the range check on DateTimeRange
// runs. The default range has both dates unset and fails.
Validator.TryValidateObject(period, new ValidationContext(period), results, true);
foreach (var result in results)
{
    Console.WriteLine($"PayrollPeriod: {result.ErrorMessage}");
}

// Payroll calculation.
var payroll = new Payroll
{
    Salary = 1000, AssistanceBonus = 100, PunctualityBonus = 100, AttitudeBonus = 100,
    ExtraHoursPayment = 0, ExtraBonus = 0, Adjustments = 0, Debts = 50, Saving = 50, CardPayment = 400
};
// By the sums the payroll tests check, the subtotal is 1000+100+100+100 = 1300. Debts and Saving
// bring the total to 1200, and the 400 card payment leaves a cash payment of 800.
payroll.Calculate();
Console.WriteLine($"Payroll: Subtotal {payroll.Subtotal}, Total {payroll.Total}, CashPayment {payroll.CashPayment}");

// Field written and read by name.
var measure = new OrderMeasure();
// Writes Width through the name-based indexer and reads it back the same way.
measure["Width"] = 1.5f;
Console.WriteLine($"OrderMeasure: Width {measure["Width"]}");
