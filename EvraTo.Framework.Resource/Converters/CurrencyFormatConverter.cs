using System;
using System.Globalization;
using System.Windows.Data;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Resource.Converters
{
    /// <summary>The number of decimals an amount is shown with.</summary>
    public enum Dectype
    {
        Twodec = 2
    }

    /// <summary>
    /// Shows an amount with group separators and a fixed number of decimals (the parameter: a
    /// number, a Dectype or null for two), e.g. 1234.5 as "1,234.50".
    /// </summary>
    public class CurrencyFormatConverter : IValueConverter
    {
        /// <summary>
        /// Formats a number (or a text holding a number) in the culture given, else the current
        /// culture. Null gives an empty text; a text that is not a number is returned as it is.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DisplayFormat.Amount(value, DisplayFormat.Decimals(parameter), culture);
        }

        /// <summary>
        /// Reads a shown amount back as a number of the target type; an empty text gives null and
        /// a text that is not a number is returned as it is.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DisplayFormat.ParseAmount(value, targetType, culture);
        }
    }
}
