/*
 * Combines the values of a WPF multi-binding into one bool. It works one way only, since
 * ConvertBack throws NotSupportedException.
 */
namespace EvraTo.Framework.OnboardCrewing.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Data;
    public class ComparisonToValueConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values != null)
            {
                var valueList = values.ToList();
                if (valueList != null && valueList.Any())
                {
                    bool boolValue = true;
                    foreach (var value in valueList)
                    {
                        // Each step is an equality test, so every false, null or non-bool entry
                        // flips the result. For example, [true, false] gives false and [false,
                        // false] gives true, so the result is true exactly when such entries are
                        // even in number.
                        boolValue = boolValue == (value as bool?).GetValueOrDefault();
                    }

                    return boolValue;
                }
            }

            // Null or empty input yields true.
            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
