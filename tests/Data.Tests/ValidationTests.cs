/*
 * Checks model validation in two ways. Validator.TryValidateObject tests the attributes on a
 * single object. An EditContext with the object-graph validator, rendered by HtmlRenderer, tests
 * rules inside nested models. Expected texts are the resource messages with the member name filled
 * in.
 */
using Data.Models;
using Havit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.ComponentModel.DataAnnotations;
using Xunit;

namespace Data.Tests;

public class ValidationTests
{
    [Theory]
    [InlineData(typeof(PostalCode))]
    [InlineData(typeof(PriceWithKit))]
    [InlineData(typeof(ProcessError))]
    [InlineData(typeof(Statement))]
    [InlineData(typeof(Supplier))]
    [InlineData(typeof(TemperedPrice))]
    [InlineData(typeof(User))]
    public void An_empty_model_reports_each_required_field_with_the_resource_text(Type type)
    {
        // An empty model must fail only with required errors: Assert.All rejects any other
        // message, and Single demands that each result name exactly one member.
        var results = Validate(Activator.CreateInstance(type)!);

        Assert.NotEmpty(results);
        Assert.All(results, result =>
            Assert.Equal($"The {result.MemberNames.Single()} field is required.", result.ErrorMessage));
    }

    [Fact]
    public void A_broken_check_reports_the_resource_text()
    {
        var user = new User { Username = "ana", Password = "password1", ConfirmPassword = "password2", Role = "admin" };
        var postalCode = new PostalCode { Code = 1000, State = "State", Municipality = "Town", Country = "Country" };

        // Mismatched passwords yield one result on ConfirmPassword, and a Code of 1000 yields one
        // on PostalCode.
        Assert.Equal(["The ConfirmPassword field is not valid."], Validate(user).Select(result => result.ErrorMessage));
        Assert.Equal(["The Code field is not valid."], Validate(postalCode).Select(result => result.ErrorMessage));
    }

    [Fact]
    public async Task The_form_validator_checks_the_rules_inside_Address_and_GlassSpecs()
    {
        var supplier = new Supplier
        {
            Name = "Glass Co", Phone = "5550100", Email = "sales@example.com", Rfc = "GCO010101AB1",
            Type = 0, AddressId = 1, Address = new Address()
        };
        var price = new TemperedPrice
        {
            NormalPrice1 = 1, TemplatePrice1 = 1, NormalPrice2 = 1, TemplatePrice2 = 1, NormalPrice3 = 1,
            TemplatePrice3 = 1, Type = 0, GlassSpecsId = 1
        };

        // TryValidateObject does not descend into properties, but the object-graph validator does,
        // so the Street rule inside Supplier.Address is reported.
        Assert.Equal(["The Street field is required."], await ValidateForm(supplier));
        // With GlassSpecs left null there is nothing nested to walk, so the price passes.
        Assert.Empty(await ValidateForm(price));
        price.GlassSpecs = new GlassSpecs { ThicknessId = -1 };
        // -1 is not null, so Required passes and Range rejects it.
        Assert.Equal(["The ThicknessId field is not valid."], await ValidateForm(price));
    }

    [Fact]
    public void A_payroll_period_needs_both_dates_of_its_range()
    {
        var date = new DateTime(2026, 12, 1);

        // A range with only one date set fails, and the error is attached to the DateTimeRange
        // member.
        foreach (var range in new[] { new DateTimeRange(date, null), new DateTimeRange(null, date) })
        {
            var result = Assert.Single(Validate(new PayrollPeriod { DateTimeRange = range }));
            Assert.Equal("The DateTimeRange field is required.", result.ErrorMessage);
            Assert.Equal(["DateTimeRange"], result.MemberNames);
        }
        // With both dates set, no result comes back.
        Assert.Empty(Validate(new PayrollPeriod { DateTimeRange = new DateTimeRange(date, date.AddDays(14)) }));
    }

    private static List<ValidationResult> Validate(object model)
    {
        var results = new List<ValidationResult>();
        // The final true runs every validation attribute; with false only Required would run, and
        // the range and check errors would go unreported.
        Validator.TryValidateObject(model, new ValidationContext(model), results, true);
        return results;
    }

    private static async Task<string[]> ValidateForm(object model)
    {
        var editContext = new EditContext(model);
        // The renderer takes its ILoggerFactory from this container, and both are disposed when
        // the method returns.
        await using var services = new ServiceCollection().AddLogging().BuildServiceProvider();
        await using var renderer = new HtmlRenderer(services, services.GetRequiredService<ILoggerFactory>());
        // The validator reads the EditContext as a cascading parameter and subscribes to its
        // validation request when it initializes. It must therefore be rendered inside
        // CascadingValue<EditContext>, and before Validate is called.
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
        // Validate raises the request that the validator handles, filling the EditContext's
        // message store.
        await renderer.Dispatcher.InvokeAsync(editContext.Validate);
        // ToArray copies the messages before the renderer and services are disposed.
        return editContext.GetValidationMessages().ToArray();
    }
}
