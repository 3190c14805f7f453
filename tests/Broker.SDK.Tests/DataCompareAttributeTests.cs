/*
 * Checks DataCompareAttribute through the DataAnnotations Validator. A property marked with
 * another property's name and a comparison is valid only when the comparison holds, a null on
 * either side passes, and a value that is not a date yields an error.
 */
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Validations;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

public class DataCompareAttributeTests
{
    private static readonly DateTimeOffset Early = new(2026, 1, 1, 0, 0, 0, TimeSpan.Zero);
    private static readonly DateTimeOffset Late = Early.AddDays(1);

    [Theory]
    [InlineData(false, true)]
    [InlineData(true, false)]
    public void Period_IsValidOnlyWhenFromIsLessThanToAndToGreaterThanFrom(bool reversed, bool valid)
    {
        // Reversing the period makes both attributes fail at once, so the invalid case expects two
        // errors, one for From and one for To.
        var period = reversed ? new Period { From = Late, To = Early } : new Period { From = Early, To = Late };

        var errors = Validate(period);

        Assert.Equal(valid ? 0 : 2, errors.Count);
    }

    [Fact]
    public void Period_IsValidWhereEitherSideIsNull()
    {
        Assert.Empty(Validate(new Period { From = Early }));
        Assert.Empty(Validate(new Period { To = Late }));
    }

    [Fact]
    public void Comparison_OfAValueThatIsNotADate_IsRefused()
    {
        // Only Low carries the attribute, so there is exactly one error; int values are refused
        // with this message even though 1 is less than 2.
        var error = Assert.Single(Validate(new Count { Low = 1, High = 2 }));

        Assert.Equal("Unknown value type", error.ErrorMessage);
    }

    private static List<ValidationResult> Validate(object model)
    {
        var errors = new List<ValidationResult>();
        // The final true makes the validator run property attributes such as DataCompare; the bool
        // result is ignored and the collected errors are returned.
        Validator.TryValidateObject(model, new ValidationContext(model), errors, true);
        return errors;
    }

    private class Period
    {
        [DataCompare(nameof(To), ValueComparison.IsLessThan)]
        public DateTimeOffset? From { get; set; }

        [DataCompare(nameof(From), ValueComparison.IsGreaterThan)]
        public DateTimeOffset? To { get; set; }
    }

    private class Count
    {
        [DataCompare(nameof(High), ValueComparison.IsLessThan)]
        public int? Low { get; set; }

        public int? High { get; set; }
    }
}
