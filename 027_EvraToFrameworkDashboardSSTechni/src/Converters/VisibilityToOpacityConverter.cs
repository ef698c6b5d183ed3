/*
 * Turns a bool into an opacity for one-way bindings: true gives 0.8, while false, null or any
 * other type gives 0, fully transparent.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Converters
{
    public class VisibilityToOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && (bool)value ? 0.8 : 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
