/*
 * Reads the two bounds by reflection from the object being validated, using the property names
 * given to the constructor. Only calendar dates are compared, so the time of day is ignored.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    /// <summary>
    /// Validates that a date falls within the range given by two other date properties of the
    /// same object; an empty value or bound passes on that side.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyDateRangeComparerAttribute : ValidationAttribute
    {
        private readonly string _fromProperty;
        private readonly string _toProperty;
        private readonly string _displayName;

        public KeyDateRangeComparerAttribute(string fromProperty, string toProperty, string displayName)
        {
            _fromProperty = fromProperty;
            _toProperty = toProperty;
            _displayName = displayName;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var date = value as DateTime?;
            // A property name that doesn't exist, or a property that doesn't hold a DateTime,
            // yields null here, so that side of the range goes unchecked.
            var from = validationContext.ObjectType.GetProperty(_fromProperty)?.GetValue(validationContext.ObjectInstance) as DateTime?;
            var to = validationContext.ObjectType.GetProperty(_toProperty)?.GetValue(validationContext.ObjectInstance) as DateTime?;
            // Both bounds are inclusive. With bounds of 1 March and 31 March, 31 March at 23:00
            // passes and 1 April fails.
            if (date == null || ((from == null || date.Value.Date >= from.Value.Date) && (to == null || date.Value.Date <= to.Value.Date)))
            {
                return ValidationResult.Success;
            }
            // A null bound formats as empty text, leaving a blank in the default message.
            return new ValidationResult(ErrorMessage ?? $"The {_displayName} must fall between {from:dd-MMM-yyyy} and {to:dd-MMM-yyyy}.");
        }
    }
}
