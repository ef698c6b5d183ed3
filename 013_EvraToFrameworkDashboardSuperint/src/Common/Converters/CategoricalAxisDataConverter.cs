/*
 * Decodes a base64 string holding a CategoricalAxisData object and returns either its IsVisible
 * flag or its Data, depending on which flag is set on the converter. A DateTime payload is tried
 * first and a nullable decimal payload second.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;

namespace EvraTo.Framework.Dashboard.Superintendent.Common.Converters
{
    public class CategoricalAxisDataConverter : IValueConverter
    {
        public bool CanReturnVisiblility { get; set; }
        public bool CanReturnData { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The decimal? attempt runs only when the DateTime attempt returns null. That also
            // happens when neither flag is set, in which case both decodes run and the result is
            // null. value must not be null.
            object returnValue = TryToRetunValue<DateTime>(value.ToString());
            returnValue = returnValue ?? TryToRetunValue<decimal?>(value.ToString());
            return returnValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Two binding not applicable");
        }

        private object TryToRetunValue<T>(string encodedDataString)
        {
            CategoricalAxisData<T> categoricalAxisData = CategoricalAxisData<T>.GetObjectInstanceFromBase64String(encodedDataString);
            if (categoricalAxisData != null)
            {
                // When both flags are true, visibility wins. A successfully decoded object with
                // neither flag set still gives null.
                if (CanReturnVisiblility)
                {
                    return categoricalAxisData.IsVisible;
                }
                else if (CanReturnData)
                {
                    return categoricalAxisData.Data;
                }
            }
            return null;
        }
    }
}
