/*
 * Reads the bound value's string form as a base64-encoded CategoricalAxisData, trying a DateTime
 * payload first and a nullable decimal payload second. It returns the payload's IsVisible or its
 * Data, depending on two flags. The helper is generic so the same flag logic serves both attempts.
 * The converter only works one way.
 */
using System;
using System.Windows.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.View.DataTemplates
{
    public class CategoricalAxisDataConverter : IValueConverter
    {
        #region Properties
        public bool CanReturnVisiblility { get; set; }
        public bool CanReturnData { get; set; }
        #endregion

        #region Interface Methods
        public object Convert(object value,
                              Type targetType,
                              object parameter,
                              System.Globalization.CultureInfo culture)
        {
            // The value must be non-null, since ToString is called on it. A null from the DateTime
            // attempt, whether from a failed decode or from both flags being false, starts the
            // decimal attempt. If that also yields null, the binding gets null.
            object dataVal = TryToRetunValue<DateTime>(value.ToString());
            if (dataVal == null)
            {
                dataVal = TryToRetunValue<decimal?>(value.ToString());
            }
            return dataVal;
        }

        public object ConvertBack(object value,
                                  Type targetType,
                                  object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException("Two binding not applicable");
        }
        #endregion

        #region Private Method
        private object TryToRetunValue<T>(string encodedDataString)
        {
            var data = CategoricalAxisData<T>.GetObjectInstanceFromBase64String(encodedDataString);
            if (data != null)
            {
                // CanReturnVisiblility is checked first, so when both flags are set the visibility
                // is returned instead of the data.
                if (CanReturnVisiblility)
                {
                    return data.IsVisible;
                }
                else if (CanReturnData)
                {
                    return data.Data;
                }
            }

            return null;
        }
        #endregion
    }
}
