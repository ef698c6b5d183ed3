/*
 * Gathers the values of a multi-binding into one new list for a single target, keeping their order
 * and dropping nulls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace EvraTo.Framework.Resource.Converters
{
    public class MultiBindingListConverter : IMultiValueConverter
    {
        object IMultiValueConverter.Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var multiValues = new List<object>();
            if (values != null && values.Any())
            {
                foreach (var value in values)
                {
                    // Null entries are skipped, so the values {a, null, b} give a list of two
                    // items, a then b.
                    if (value != null)
                        multiValues.Add(value);
                }
            }
            // A null or empty values array gives an empty list, not null.
            return multiValues;
        }

        object[] IMultiValueConverter.ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
