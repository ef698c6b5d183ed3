using System;
using System.Globalization;
using System.Windows.Data;

namespace EvraTo.Framework.Budget.Converters
{
    /// <summary>
    /// This is to convert number to angle value
    /// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    internal class NumericToAngleConverter : IValueConverter
    {
        /// <summary>
        /// Gets or sets angles for greater than zero value.
        /// </summary>
        /// <value>
        /// angle for greater than zero value
        /// </value>
        public int GreaterThanZeroAngle { get; set; }

        /// <summary>
        /// Gets or sets angles for less than zero value.
        /// </summary>
        /// <value>
        /// angle for less than zero value
        /// </value>
        public int LessThanZeroAngle { get; set; }

        /// <summary>
        /// Gets or sets angles for zero value.
        /// </summary>
        /// <value>
        /// angle for zero value
        /// </value>
        public int ZeroAngle { get; set; }

        /// <summary>
        /// Converts a value.                                                                         
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns <see langword="null" />, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the sign matters: IsNumber reduces any parsed number to -1, 0 or 1, so 250.75
            // maps to GreaterThanZeroAngle.
            int val = 0;
            // Null and non-numeric input fall through to ZeroAngle, the same angle as a true zero.
            if (value != null && IsNumber(value, out val))
            {
                if (val > 0)
                {
                    return this.GreaterThanZeroAngle;
                }
                else if (val < 0)
                {
                    return this.LessThanZeroAngle;
                }
                else
                {
                    return this.ZeroAngle;
                }
            }
            else
            {
                return this.ZeroAngle;
            }
        }

        /// <summary>
        /// Converts a value.  
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns <see langword="null" />, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The angle cannot be mapped back to a number, since many values share one angle.
            throw new NotSupportedException("Only one way bindings are supported with this converter");
        }

        /// <summary>
        /// Determine whether the specified object is numeric or not.
        /// </summary>
        /// <param name="obj">object to be examined.</param>
        /// <param name="val">if object is number this will be set to 1 if postive number or -1 if it is negative number</param>
        /// <returns>if the object is number then returns true else false.</returns>
        private bool IsNumber(object obj, out int val)
        {
            // Zero is the sign reported when the text parses as zero or does not parse at all.
            val = 0;
            double doubleOutValue;
            // The value is parsed from its text in the current culture; double is tried first and
            // accepts almost every numeric string, so the long and decimal branches are reached
            // only when it fails.
            if (double.TryParse(System.Convert.ToString(obj), out doubleOutValue))
            {
                if (doubleOutValue > 0)
                {
                    val = 1;
                }
                else if (doubleOutValue < 0)
                {
                    val = -1;
                }
                return true;
            }
            else
            {
                long longOutValue;
                if (long.TryParse(System.Convert.ToString(obj), out longOutValue))
                {
                    if (longOutValue > 0)
                    {
                        val = 1;
                    }
                    else if (longOutValue < 0)
                    {
                        val = -1;
                    }
                    return true;
                }
                else
                {
                    decimal decimalOutValue;
                    if (decimal.TryParse(System.Convert.ToString(obj), out decimalOutValue))
                    {
                        if (decimalOutValue > 0)
                        {
                            val = 1;
                        }
                        else if (decimalOutValue < 0)
                        {
                            val = -1;
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
    }
}
