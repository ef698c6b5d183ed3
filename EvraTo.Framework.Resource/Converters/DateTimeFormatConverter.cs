using System;
using System.Globalization;
using System.Windows.Data;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Resource.Converters
{
    /// <summary>
    /// Shows a date and time in the format given as parameter, else the application's date and
    /// time format; no date gives an empty text.
    /// </summary>
    public class DateTimeFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DisplayFormat.Date(value, parameter as string, culture);
        }

        /// <summary>Reads a shown date back; an empty or unreadable text gives null.</summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            DateTime date;
            if (string.IsNullOrWhiteSpace(text) || !DateTime.TryParse(text, culture ?? CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
            {
                return null;
            }

            return date;
        }
    }

    /// <summary>
    /// Turns the flag saying whether the right tab or the grid view is shown into a boolean:
    /// true (enabled) when it is the grid view.
    /// </summary>
    public class RightTabOrGridViewFlagToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && string.Equals(value.ToString(), "GridView", StringComparison.OrdinalIgnoreCase);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
