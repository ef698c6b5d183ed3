using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Resource.Controls
{
    /// <summary>
    /// Shows a UTC date and time in the local time zone, in the application's date and time format
    /// (or the format given as parameter). Used as {controls:UtcToLocalDateTimeFormatConverter}.
    /// </summary>
    public class UtcToLocalDateTimeFormatConverter : MarkupExtension, IValueConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DisplayFormat.UtcDateInZone(value, parameter as string, TimeZoneInfo.Local, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
