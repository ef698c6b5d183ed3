using System;
using System.Globalization;

namespace EvraTo.Framework.Resource.Helpers
{
    /// <summary>
    /// How amounts and dates are shown: the rules behind the library's amount and date converters.
    /// </summary>
    internal static class DisplayFormat
    {
        /// <summary>The decimals an amount is shown with when none are asked for.</summary>
        public const int DefaultDecimals = 2;

        /// <summary>
        /// An amount (a number or a text holding one) with group separators and the given number
        /// of decimals, in the culture given (else the current one). Null gives an empty text; a
        /// value that is not a number is returned as its text.
        /// </summary>
        public static string Amount(object value, int decimals, CultureInfo culture)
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

            return amount.ToString("N" + Math.Max(0, decimals), formatCulture);
        }

        /// <summary>
        /// The decimals a converter parameter asks for: a number (an enum member's value counts),
        /// or a text holding one; anything else gives two.
        /// </summary>
        public static int Decimals(object parameter)
        {
            if (parameter is Enum || parameter is int)
            {
                return Math.Max(0, Convert.ToInt32(parameter, CultureInfo.InvariantCulture));
            }

            int digits;
            if (parameter != null && int.TryParse(parameter.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out digits))
            {
                return Math.Max(0, digits);
            }

            return DefaultDecimals;
        }

        /// <summary>
        /// Reads a shown amount back as a number of the target type (decimal when none or text is
        /// asked for); an empty text gives null and a text that is not a number is returned as it is.
        /// </summary>
        public static object ParseAmount(object value, Type targetType, CultureInfo culture)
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

            return Convert.ChangeType(amount, target, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A date (a DateTime or DateTimeOffset) in the format given, else the application's date
        /// and time format; no date gives an empty text.
        /// </summary>
        public static string Date(object value, string format, CultureInfo culture)
        {
            DateTime? date = value as DateTime?;
            if (value is DateTimeOffset)
            {
                date = ((DateTimeOffset)value).DateTime;
            }

            if (date == null)
            {
                return string.Empty;
            }

            return date.Value.ToString(string.IsNullOrEmpty(format) ? Constants.ApplicationLongDateTimeFormat : format, culture ?? CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// A UTC date (a date not marked local is taken as UTC) shown in the given time zone, in the
        /// format given, else the application's date and time format; no date gives an empty text.
        /// </summary>
        public static string UtcDateInZone(object value, string format, TimeZoneInfo zone, CultureInfo culture)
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
            return Date(TimeZoneInfo.ConvertTimeFromUtc(utc, zone ?? TimeZoneInfo.Local), format, culture);
        }

        private static bool TryGetAmount(object value, CultureInfo culture, out decimal amount)
        {
            string text = value as string;
            if (text != null)
            {
                return decimal.TryParse(text, NumberStyles.Number, culture, out amount);
            }

            if ((value is double && (double.IsNaN((double)value) || double.IsInfinity((double)value)))
                || (value is float && (float.IsNaN((float)value) || float.IsInfinity((float)value))))
            {
                amount = 0;
                return false;
            }

            try
            {
                amount = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception exception) when (exception is InvalidCastException || exception is FormatException || exception is OverflowException)
            {
                amount = 0;
                return false;
            }
        }
    }
}
