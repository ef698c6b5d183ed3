/*
 * Converts between an enum value and a check state, so that each box, given one enum member as its
 * converter parameter, can bind to the same enum property.
 */
using System;
using System.Windows.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class EnumToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Both null counts as a match, while one null without the other falls through to
            // false.
            if (parameter == null && value == null)
            {
                return true;
            }
            else if (parameter != null && value != null)
            {
                if (parameter.GetType().IsEnum && parameter.GetType().IsEnum)
                {
                    // Compares the underlying integers, so a value and a parameter that are both
                    // the member numbered 2 give true.
                    return (int)parameter == (int)value;
                }
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns the box's enum member when the box is checked; unchecking writes nothing back.
            if (value is bool && !(bool)value)
            {
                return Binding.DoNothing;
            }
            return parameter;
        }
    }
}
