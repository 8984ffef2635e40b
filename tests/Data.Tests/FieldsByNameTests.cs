/*
 * Tests the name-based indexers. Every IDatabaseModel class in the models assembly must read Id
 * back and return null for an unknown name. OrderMeasure and Payroll must also accept writes by
 * name.
 */
using Data.Models;
using Data.Models.Base;
using Xunit;

namespace Data.Tests;

public class FieldsByNameTests
{
    [Fact]
    public void Every_model_reads_a_field_by_name()
    {
        // Found by reflection, so a new model is covered without edits, and each one needs a
        // public parameterless constructor for CreateInstance.
        var models = typeof(Payroll).Assembly.GetTypes().Where(type => typeof(IDatabaseModel).IsAssignableFrom(type) && type.IsClass);

        Assert.All(models, type =>
        {
            var model = (IDatabaseModel)Activator.CreateInstance(type)!;
            model.Id = 7;
            // The boxed value must equal an int 7, so Id must be read back as an int.
            Assert.Equal(7, model["Id"]);
            Assert.Null(model["Unknown"]);
        });
    }

    [Fact]
    public void OrderMeasure_and_Payroll_write_a_field_by_name()
    {
        IOrderModel measure = new OrderMeasure();
        var payroll = new Payroll();

        measure["Quantity"] = 3;
        // Writing an unknown name must not throw.
        measure["Unknown"] = 1;
        payroll["Salary"] = 1000f;
        payroll["Unknown"] = 1;

        Assert.Equal(3, measure.Quantity);
        Assert.Equal(1000f, payroll["Salary"]);
    }
}
