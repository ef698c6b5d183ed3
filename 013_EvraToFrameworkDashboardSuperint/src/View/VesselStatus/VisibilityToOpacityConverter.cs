/*
 * Turns a boolean into an opacity for WPF bindings, one way only.
 */
using System;
using System.Windows.Data;

namespace EvraTo.Framework.Dashboard.Superintendent.View.VesselStatus
{
    public class VisibilityToOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a boxed true gives 0.8; false, null or any non-boolean value, including a
            // Visibility, gives 0.
            return (value is bool && (bool?) value == true)
                ? 0.8
                : (double)0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
