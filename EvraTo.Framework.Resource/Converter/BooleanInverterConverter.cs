using System;
using System.Globalization;
using System.Windows.Data;

namespace EvraTo.Framework.Resource.Converter
{
    /// <summary>
    /// Turns true into false and false into true (both ways); a value that is not a boolean is
    /// passed on unchanged.
    /// </summary>
    public class BooleanInverterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool ? !(bool)value : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool ? !(bool)value : value;
        }
    }
}
