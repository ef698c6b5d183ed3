/*
 * Maps a bound value to a KpiValueQuality for one-way WPF bindings: true gives Good, false gives
 * Bad, and anything else, including null or a value of another type, gives Neutral.
 */
using System;
using System.Windows.Data;
using EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Kpi;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Kpi
{
    /// <summary>
    ///     The bool to kpi quality converter.
    /// </summary>
    public class BoolToKpiQualityConverter : IValueConverter
    {
        #region Public Methods and Operators

        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Neutral is the fallback whenever no branch below replaces it.
            var quality = KpiValueQuality.Neutral;

            // A boxed bool passes this test, while a null value fails it and stays Neutral.
            if (value is bool?)
            {
                var val = (bool?) value;

                if (val == true)
                {
                    quality = KpiValueQuality.Good;
                }
                else if (val == false)
                {
                    quality = KpiValueQuality.Bad;
                }
            }

            return quality;
        }

        /// <inheritdoc />
        public object ConvertBack(
            object value, 
            Type targetType, 
            object parameter, 
            System.Globalization.CultureInfo culture)
        {
            // Only one-way conversion is supported, so a binding that writes back throws here.
            throw new NotImplementedException();
        }

        #endregion
    }
}
