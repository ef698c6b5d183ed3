/*
 * Turns a bound Zones value into the display text from TimeService, for one-way bindings only.
 */
using System;
using System.Windows.Data;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Homepage.View.Purchasing.Converters
{
    public class ClockConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast needs the bound value to be a Zones; any other type throws instead of
            // falling back to a default.
            Zones zone = (Zones)value;
            // The text shown is the Description of whatever zone info TimeService returns for this
            // zone.
            return TimeService.GetZoneInfo(zone).Description;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Throwing here means a TwoWay or OneWayToSource binding through this converter fails
            // when it writes back.
            throw new NotSupportedException();
        }
    }
}
