using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;


namespace EvraTo.Framework.Dashboard.Superintendent.Shared.Converters
{
    /// <summary>
    /// Bolds the option equal to the binding parameter; both the value and the parameter must
    /// already be of type T, and strings are not parsed.
    /// </summary>
    public class EnumToFontWeightConverter<T> : IValueConverter where T : struct, IConvertible
    {
        public FontWeight DisabledFontWeight { get; set; }
        public FontWeight EnabledFontWeight { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            FontWeight fontWeight = FontWeights.Normal;
            //not nessesary to pass targetType since not using it 
            T valueEnum, typeEnum;

            // Any mismatch, including a null value or parameter or a T that is not an enum, yields
            // Normal rather than either configured weight.
            if (typeof(T).IsEnum && value is T && parameter is T &&
                Enum.TryParse<T>(value.ToString(), out valueEnum) &&
                Enum.TryParse<T>(parameter.ToString(), out typeEnum))
            {
                // Compared by name, so two enum members that share an underlying value still count
                // as different.
                fontWeight = value.ToString() == parameter.ToString() ? EnabledFontWeight : DisabledFontWeight;
            }
            return fontWeight;
        }
        //convertBack not nessesary since we are not binding the combo box param back to value 
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
