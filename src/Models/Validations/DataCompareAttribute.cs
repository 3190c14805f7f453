/*
 * Property validation attribute that compares a DateTimeOffset property with another property of
 * the same object, named at construction. The check passes only if the value is strictly earlier
 * or strictly later, as the chosen operator requires. A null value, or another property that is
 * missing or null, counts as success and is not compared.
 */
using Server.Helmets.Broker.SDK.Enums;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace Server.Helmets.Broker.SDK.Models.Validations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DataCompareAttribute : ValidationAttribute
    {
        private string CompareToFieldName { get; set; }
        private ValueComparison ComparisonOperator { get; set; }

        public DataCompareAttribute(string compareToFieldName, ValueComparison comparisonOperator)
        {
            CompareToFieldName = compareToFieldName;
            ComparisonOperator = comparisonOperator;
        }

        /// <summary>
        /// Example: with IsLessThan, a start of 09:00 against an end of 10:00 passes, while equal
        /// times fail because both comparisons are strict.
        /// </summary>
        protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
        {
            if (value == null)
                return ValidationResult.Success;

            // The name is looked up by reflection on the runtime type; a misspelled name gives
            // null, so the check is skipped rather than failing.
            var compareToValue = validationContext.ObjectType.GetProperty(CompareToFieldName)
                ?.GetValue(validationContext.ObjectInstance, null);

            if (compareToValue == null)
                return ValidationResult.Success;

            // A boxed DateTimeOffset? reports DateTimeOffset, so nullable properties qualify too;
            // any other type, or an operator not handled below, falls through to the Unknown value
            // type error.
            if (value.GetType() == typeof(DateTimeOffset))
            {
                DateTimeOffset date = (DateTimeOffset)value;
                // The other property is cast with no type check, so it must also hold a
                // DateTimeOffset or the cast throws.
                DateTimeOffset compareToDate = (DateTimeOffset)compareToValue;

                switch (ComparisonOperator)
                {
                    case ValueComparison.IsLessThan:
                        if (date < compareToDate)
                            return ValidationResult.Success;
                        else
                            return new ValidationResult(ErrorMessage);
                    case ValueComparison.IsGreaterThan:
                        if (date > compareToDate)
                            return ValidationResult.Success;
                        else
                            return new ValidationResult(ErrorMessage);
                }
            }

            return new ValidationResult("Unknown value type");
        }
    }
}
