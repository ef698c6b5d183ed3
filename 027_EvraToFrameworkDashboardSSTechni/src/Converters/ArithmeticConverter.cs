/*
 * Divides the first bound value by the second, rounds the result, and passes it with the digit
 * count to CurrencyFormatConverter for display. Values that fail to parse count as 0, and with
 * fewer than two values or no usable operation the formatted result is 0.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Resource.Converters;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Converters
{
    /// <summary>
    /// Use this converter to perform arthimetic division or percentage.
    /// Pass the two operands as MultiBinding values and the ArithmeticOperation as parameter.
    /// An optional third value gives DigitsAfterDecimal.
    /// Accepted ArithmeticOperation is 
    /// Percentage Or Division.
    /// </summary>
    internal class ArithmeticConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            double? result = 0;
            int digitsAfterDecimal = 0;

            // A parameter that is not a boxed ArithmeticOperation, such as plain text from XAML,
            // yields null and the result stays 0.
            var formula = parameter as ArithmeticOperation?;
            if (values != null && values.Length >= 2)
            {
                double operand1 = 0;
                double operand2 = 0;


                double.TryParse(values[0]?.ToString(), out operand1);
                double.TryParse(values[1]?.ToString(), out operand2);

                if (values.Length > 2)
                {
                    int.TryParse(values[2]?.ToString(), out digitsAfterDecimal);
                }


                if (formula.HasValue)
                {
                    switch (formula)
                    {
                        case ArithmeticOperation.Division:
                            // Rounds to a whole number with banker's rounding: 7 / 2 = 3.5 gives
                            // 4, while 5 / 2 = 2.5 gives 2. Only 0 / 0 is NaN and becomes 0; a
                            // nonzero value over 0 gives infinity, which passes through.
                            result = Math.Round(operand1 / operand2);
                            if (double.IsNaN(result.Value))
                            {
                                result = 0;
                            }
                            break;
                        case ArithmeticOperation.Percentage:
                            // Keeps two decimals, so operands 1 and 3 give 33.33.
                            result = Math.Round((operand1 / operand2) * 100, 2);
                            if (double.IsNaN(result.Value))
                            {
                                result = 0;
                            }
                            break;


                    }
                }
            }

            // Formats with CultureInfo.CurrentCulture, not the culture passed in.
            return new CurrencyFormatConverter().Convert(result, null, digitsAfterDecimal, CultureInfo.CurrentCulture);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
