/*
 * Parses strings into nullable decimal, float, double or int, returning null unless the whole
 * string is unsigned digits, with an optional fractional part except for ints. A minus sign, a
 * leading or trailing dot, a thousands separator or blank input all yield null rather than
 * throwing.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    public static class ExtensionMethods
    {
        public static decimal? GetDecimalValue(this string value)
        {
            // The pattern requires at least one digit before any dot and at least one after it, so
            // "1.5" and "15" pass but ".5" and "1." return null.
            if (!string.IsNullOrWhiteSpace(value) && Regex.IsMatch(value, @"^\d+(\.\d+)?$"))
            {
                // Convert uses the invariant culture, so "1.5" parses as one and a half
                // whatever the machine's decimal separator is.
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }

            return null;
        }

        public static float? GetFloatValue(this string value)
        {
            if (!string.IsNullOrWhiteSpace(value) && Regex.IsMatch(value, @"^\d+(\.\d+)?$"))
            {
                return Convert.ToSingle(value, CultureInfo.InvariantCulture);
            }

            return null;
        }

        public static double? GetDoubleValue(this string value)
        {
            if (!string.IsNullOrWhiteSpace(value) && Regex.IsMatch(value, @"^\d+(\.\d+)?$"))
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }

            return null;
        }

        public static int? GetIntValue(this string value)
        {
            // Only whole digit runs pass, so "1.0" returns null; a digit run beyond Int32 range
            // such as "3000000000" passes the pattern and makes Convert.ToInt32 throw an
            // OverflowException instead of returning null.
            if (!string.IsNullOrWhiteSpace(value) && Regex.IsMatch(value, @"^\d+$"))
            {
                return Convert.ToInt32(value);
            }

            return null;
        }
    }
}
