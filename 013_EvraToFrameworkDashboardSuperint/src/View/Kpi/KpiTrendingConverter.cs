/*
 * Turns a KpiSummaryTrend bound value into a nullable KpiDirection for one-way bindings. Up and
 * Down map across directly, any other trend becomes None, and input that is not a KpiSummaryTrend
 * yields null.
 */
using System;
using System.Windows.Data;
using EvraTo.Contracts.Enums;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Converters;
using EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Kpi;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Kpi
{
    /// <summary>
    ///     The kpi trending value converter.
    /// </summary>
    public class KpiTrendingConverter : IValueConverter
    {
        #region Public Methods and Operators

        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Stays null when the input is not a KpiSummaryTrend, so the binding target receives
            // null rather than a direction.
            KpiDirection? direction = null;

            if (value is KpiSummaryTrend)
            {
                var summaryTrend = (KpiSummaryTrend) value;

                if (summaryTrend == KpiSummaryTrend.Up)
                {
                    direction = KpiDirection.Up;
                }
                else if (summaryTrend == KpiSummaryTrend.Down)
                {
                    direction = KpiDirection.Down;
                }
                else
                {
                    // Any trend that is neither Up nor Down is treated as having no direction.
                    direction = KpiDirection.None;
                }
            }

            // A set direction is boxed as a plain KpiDirection, and an unset one is returned as
            // null.
            return direction;
        }

        /// <inheritdoc />
        public object ConvertBack(
            object value, 
            Type targetType, 
            object parameter, 
            System.Globalization.CultureInfo culture)
        {
            // Writing back through this converter throws, so bindings must stay one-way.
            throw new NotImplementedException();
        }

        #endregion
    }
}
