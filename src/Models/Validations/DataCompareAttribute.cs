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

        protected override ValidationResult? IsValid(object? value1, ValidationContext validationContext)
        {
            if (value1 == null)
                return ValidationResult.Success;

            var value2 = validationContext.ObjectType.GetProperty(CompareToFieldName)
                ?.GetValue(validationContext.ObjectInstance, null);

            if (value2 == null)
                return ValidationResult.Success;

            if (value1.GetType() == typeof(DateTimeOffset))
            {
                DateTimeOffset dt1 = (DateTimeOffset)value1;
                DateTimeOffset dt2 = (DateTimeOffset)value2;

                switch (ComparisonOperator)
                {
                    case ValueComparison.IsLessThan:
                        if (dt1 < dt2)
                            return ValidationResult.Success;
                        else
                            return new ValidationResult(ErrorMessage);
                    case ValueComparison.IsGreaterThan:
                        if (dt1 > dt2)
                            return ValidationResult.Success;
                        else
                            return new ValidationResult(ErrorMessage);
                }
            }

            return new ValidationResult("Unknown value type");
        }
    }
}
