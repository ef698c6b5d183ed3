/*
 * Turns an enum value into a bool for a two-way binding, true when it matches the enum given as
 * the converter parameter, and converts back again.
 */
using System;
using System.Windows.Data;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class EnumToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Two nulls count as a match. Otherwise the parameter must be an enum, and both values
            // are compared by their int value.
            if(parameter == null && value==null)
            {
                return true;
            }
            else if (parameter != null && value!=null)
            {
                if (parameter.GetType().IsEnum && parameter.GetType().IsEnum)
                {
                    return (int)parameter == (int)value;
                }
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns the parameter only when the box was checked; an unchecked box leaves the source alone.
            if (value is bool && (bool)value)
            {
                return parameter;
            }
            return Binding.DoNothing;
        }
    }
}
