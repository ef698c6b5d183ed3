/*
 * Binding converter that strips every whitespace character from string values on the way to the
 * view and passes values back unchanged.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class NoWhiteSpaceTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            // Only a null value with a null parameter becomes an empty string. A null value with a
            // parameter, or any non-string value, converts to null; "12 34 5" becomes "12345".
            if (parameter == null && value == null)
            {
                return string.Empty;
            }
            else
            {
                string valueString = value as string;
                return (valueString != null) ? Regex.Replace(valueString, @"\s", "") : valueString;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
