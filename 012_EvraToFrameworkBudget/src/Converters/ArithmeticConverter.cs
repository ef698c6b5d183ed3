using System;
using System.Globalization;
using System.Windows.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Resource.Converters;

namespace EvraTo.Framework.Budget.Converters
{
    /// <summary>
    /// Represents the arithmetic converter.
    /// </summary>
    /// <seealso cref="System.Windows.Data.IMultiValueConverter" />
    internal class ArithmeticConverter : IMultiValueConverter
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
            // The result starts at zero so that a missing pair, an unknown operation or a failed
            // division still reaches the currency formatter as a number.
            double? value = 0;
            // The parameter must be a boxed ArithmeticOperation; any other type, including a
            // string from XAML, gives null here and the result stays zero.
            ArithmeticOperation? arithmeticOperation = parameter as ArithmeticOperation?;

            // Exactly two bound values are expected: the first is the dividend, the second the
            // divisor.
            if (values != null && values.Length == 2)
            {
                double dividend = 0, divisor = 0;
                // The dividend is parsed from its text form, so numbers and strings both work; a
                // null value fails the parse and the dividend is zero.
                double.TryParse(values[0]?.ToString(), out dividend);
                // The divisor is parsed from its text form, so numbers and strings both work; a
                // null second value fails the parse and the divisor is zero.
                double.TryParse(values[1]?.ToString(), out divisor);

                if (arithmeticOperation.HasValue)
                {
                    switch (arithmeticOperation)
                    {
                        case ArithmeticOperation.Division:
                            // Division is done in double, so a zero divisor yields infinity or NaN
                            // rather than an exception; for example 1500 / 12 = 125 after
                            // rounding.
                            value = Math.Round(dividend / divisor);
                            // Infinity and NaN, from a zero divisor or unparsed inputs, are shown
                            // as zero instead of reaching the formatter.
                            if (double.IsNaN(value.Value) || double.IsInfinity(value.Value))
                            {
                                value = 0;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            // The converter's culture argument is ignored; the current thread culture is passed to
            // the formatter instead.
            return new CurrencyFormatConverter().Convert(value, null, null, CultureInfo.CurrentCulture);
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
