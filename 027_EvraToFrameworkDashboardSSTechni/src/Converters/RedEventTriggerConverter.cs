/*
 * Maps an integer event status to a brush for display: -2 gives RedBrush, -1 OrangeBrush and 1
 * GreenBrush, while any other number gives null, leaving the target without a brush.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Converters
{
    public class RedEventTriggerConverter : IValueConverter
    {
        public System.Windows.Media.Brush RedBrush { get; set; }
        public System.Windows.Media.Brush OrangeBrush { get; set; }
        public System.Windows.Media.Brush YellowBrush { get; set; }
        public System.Windows.Media.Brush GreenBrush { get; set; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value counts as 0 and gets no brush; any non-null value must be a boxed int,
            // as the cast throws otherwise.
            var intValue = value != null ? (int)value : 0;
            if (intValue == -2)
                return RedBrush;

            if (intValue == -1)
                return OrangeBrush;

            if (intValue == 1)
                return GreenBrush;

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Only one way bindings are supported with this converter");
        }
    }
}
