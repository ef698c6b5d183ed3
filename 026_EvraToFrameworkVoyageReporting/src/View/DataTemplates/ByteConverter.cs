/*
 * Maps a byte flag to one of three configurable objects for bindings. A null value gives
 * NullValue, 1 gives TrueValue, and any other byte gives FalseValue; ConvertBack turns a bound
 * value back into 1 or 0.
 */
using System;
using System.Windows.Data;

namespace EvraTo.Framework.VoyageReporting.View.DataTemplates
{
    public class ByteConverter : IValueConverter
    {
        #region Properties
        public object TrueValue { get; set; }

        public object FalseValue { get; set; }

        public object NullValue { get; set; }
        #endregion

        #region Public Methods

        public object Convert(object value,
                              Type targetType,
                              object parameter,
                              System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return NullValue;
            }
            // The unboxing cast only accepts a boxed byte, so an int or bool source value makes it
            // throw InvalidCastException.
            byte byteVal = (byte)value;
            return (byteVal == 1) ? TrueValue : FalseValue;
        }

        public object ConvertBack(object value,
                                  Type targetType,
                                  object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            // Both sides go through Convert.ToBoolean, so TrueValue must be convertible to bool.
            // Example: with TrueValue true, a bound true gives 1 and false gives 0.
            return System.Convert.ToByte(
                (System.Convert.ToBoolean(value) == System.Convert.ToBoolean(TrueValue)) ? 1 : 0);
        }
        #endregion
    }
}
