using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    /// <summary>
    /// Validates a date against another date property of the same object: with comparison 0 the
    /// value may not fall before the other date. An empty value or other date passes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EqualityComparerAttribute : ValidationAttribute
    {
        private readonly string _otherProperty;
        private readonly string _otherDisplayName;
        private readonly int _comparison;

        public EqualityComparerAttribute(string otherProperty, string otherDisplayName, int comparison)
        {
            _otherProperty = otherProperty;
            _otherDisplayName = otherDisplayName;
            _comparison = comparison;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var other = validationContext.ObjectType.GetProperty(_otherProperty)?.GetValue(validationContext.ObjectInstance) as DateTime?;
            var date = value as DateTime?;
            if (date == null || other == null || (_comparison == 0 ? date.Value.Date >= other.Value.Date : date.Value.Date == other.Value.Date))
            {
                return ValidationResult.Success;
            }
            return new ValidationResult(ErrorMessage ?? $"{validationContext.DisplayName} cannot be before the {_otherDisplayName}.");
        }
    }
}
