using System;
using System.Globalization;
using System.Windows.Data;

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
        /// <summary>The decimals shown when the parameter gives none.</summary>
        private const int DefaultDecimals = 2;

        /// <summary>
        /// Formats a number (or a text holding a number) in the culture given, else the current
        /// culture. Null gives an empty text; a text that is not a number is returned as it is.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }

            CultureInfo formatCulture = culture ?? CultureInfo.CurrentCulture;
            decimal amount;
            if (!TryGetAmount(value, formatCulture, out amount))
            {
                return value.ToString();
            }

            return amount.ToString("N" + Decimals(parameter), formatCulture);
        }

        /// <summary>
        /// Reads a shown amount back as a number of the target type; an empty text gives null and
        /// a text that is not a number is returned as it is.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            decimal amount;
            if (!decimal.TryParse(text, NumberStyles.Number, culture ?? CultureInfo.CurrentCulture, out amount))
            {
                return value;
            }

            Type target = targetType == null ? typeof(decimal) : (Nullable.GetUnderlyingType(targetType) ?? targetType);
            if (target == typeof(object) || target == typeof(string))
            {
                return amount;
            }

            return System.Convert.ChangeType(amount, target, CultureInfo.InvariantCulture);
        }

        private static bool TryGetAmount(object value, CultureInfo culture, out decimal amount)
        {
            string text = value as string;
            if (text != null)
            {
                return decimal.TryParse(text, NumberStyles.Number, culture, out amount);
            }

            if (value is double && (double.IsNaN((double)value) || double.IsInfinity((double)value)))
            {
                amount = 0;
                return false;
            }

            try
            {
                amount = System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception exception) when (exception is InvalidCastException || exception is FormatException || exception is OverflowException)
            {
                amount = 0;
                return false;
            }
        }

        /// <summary>The decimals the parameter asks for: a number, a Dectype or a text number.</summary>
        private static int Decimals(object parameter)
        {
            if (parameter is Dectype)
            {
                return (int)(Dectype)parameter;
            }

            if (parameter is int)
            {
                return Math.Max(0, (int)parameter);
            }

            int digits;
            if (parameter != null && int.TryParse(parameter.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out digits))
            {
                return Math.Max(0, digits);
            }

            return DefaultDecimals;
        }
    }
}
