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
            return Format(value, parameter as string, TimeZoneInfo.Local, culture ?? CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The date (taken as UTC unless it is marked local) in the given zone and format; an
        /// empty text for no date.
        /// </summary>
        internal static string Format(object value, string format, TimeZoneInfo zone, CultureInfo culture)
        {
            DateTime? date = value as DateTime?;
            if (value is DateTimeOffset)
            {
                date = ((DateTimeOffset)value).UtcDateTime;
            }

            if (date == null)
            {
                return string.Empty;
            }

            DateTime utc = date.Value.Kind == DateTimeKind.Local ? date.Value.ToUniversalTime() : DateTime.SpecifyKind(date.Value, DateTimeKind.Utc);
            DateTime local = TimeZoneInfo.ConvertTimeFromUtc(utc, zone);
            return local.ToString(string.IsNullOrEmpty(format) ? Constants.ApplicationLongDateTimeFormat : format, culture);
        }
    }
}
