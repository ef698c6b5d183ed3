using System;
using System.Globalization;
using System.Windows.Data;

namespace EvraTo.Framework.Budget.Converters
{
    /// <summary>
    /// Extraxt string by position from split string
    /// </summary>
    /// <seealso cref="System.Windows.Data.IMultiValueConverter" />
    internal class StringExtracterByPositionConverter : IMultiValueConverter
    {
        /// <summary>
        /// Converts source values to a value for the binding target. The data binding engine calls this method when it propagates the values from source bindings to the binding target.
        /// </summary>
        /// <param name="values">The array of values that the source bindings in the <see cref="T:System.Windows.Data.MultiBinding" /> produces. The value <see cref="F:System.Windows.DependencyProperty.UnsetValue" /> indicates that the source binding has no value to provide for conversion.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns <see langword="null" />, the valid null value is used. A return value of <see cref="T:System.Windows.DependencyProperty" />.<see cref="F:System.Windows.DependencyProperty.UnsetValue" /> indicates that the converter did not produce a value, and that the binding will use the <see cref="P:System.Windows.Data.BindingBase.FallbackValue" /> if it is available, or else will use the default value. A return value of <see cref="T:System.Windows.Data.Binding" />.<see cref="F:System.Windows.Data.Binding.DoNothing" /> indicates that the binding does not transfer the value or use the <see cref="P:System.Windows.Data.BindingBase.FallbackValue" /> or the default value.
        /// </returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Empty is the result for null or empty values, a negative or out-of-range index, or
            // any exception thrown below.
            string extractedString = string.Empty;
            try
            {
                if (values != null && values.Length > 0)
                {
                    int elementIndex = 0;
                    // The parameter is the zero based index of the element to extract.
                    if (parameter != null && int.TryParse(parameter.ToString(), out elementIndex))
                    {
                        string spliterableString = string.Empty;
                        // A space is the default separator when no second value, or only
                        // whitespace, is bound.
                        char seperator = ' ';
                        if (values[0] != null && !string.IsNullOrWhiteSpace(values[0].ToString()))
                        {
                            spliterableString = values[0].ToString();
                        }

                        if (values.Length > 1 && values[1] != null && !string.IsNullOrWhiteSpace(values[1].ToString()))
                        {
                            // Only the first character of the separator value is used, so ", "
                            // splits on the comma alone.
                            seperator = values[1].ToString()[0];
                        }

                        // A blank first value leaves an empty string, which splits into a single
                        // empty element, so index 0 gives empty and higher indexes give nothing.
                        string[] splitted = spliterableString.Split(seperator);

                        // A negative index passes this check and throws on the next line; the
                        // catch then returns empty.
                        if (splitted != null && splitted.Length > elementIndex)
                        {
                            extractedString = splitted[elementIndex];
                        }
                    }
                    else
                    {
                        // A null first value throws here and the catch returns empty.
                        extractedString = values[0].ToString();
                    }
                }
            }
            catch
            {
                return extractedString;
            }

            return extractedString;
        }

        /// <summary>
        /// This can be used in two-way bindings. Converts a target value to the source binding values. The method converts a value that another object passes back from the binding target to one or more binding source objects.
        /// </summary>
        /// <returns>
        /// An array of values that have been converted from the target value back to the source values.
        /// </returns>
        /// <param name="value">The value that the binding target produces.</param><param name="targetTypes">The array of types to convert to. The array length indicates the number and types of values that are suggested for the method to return.</param><param name="parameter">The converter parameter to use.</param><param name="culture">The culture to use in the converter.</param>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
