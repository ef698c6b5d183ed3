/*
 * Combines the values of a multi-binding into one bool, with the converter parameter choosing the
 * rule. "True" returns true as soon as any value is a true bool, and false otherwise. "False"
 * returns false as soon as any value is a false bool, and true otherwise. Values that are not bool
 * are skipped, so an empty array gives false under "True" and true under "False".
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class BooleanOrMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter != null)
            {
                bool isCompareWithFalse;
                // bool.TryParse accepts "True" or "False" in any letter case. A parameter that is
                // not a string, or that does not parse, falls through to return null, just as a
                // null parameter does.
                if (bool.TryParse(parameter as string, out isCompareWithFalse))
                {
                    var checkValueWithFalse = bool.Parse(parameter as string);
                    if (!checkValueWithFalse)
                    {
                        foreach (var boolean in values)
                        {
                            if(boolean is bool && !(bool)boolean)
                            {
                                return false;
                            }
                        }
                        return true;
                    }

                    foreach (var boolean in values)
                    {
                        if (boolean is bool && (bool)boolean)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("BooleanOrMultiConverter is a OneWay converter.");
        }
    }
}
