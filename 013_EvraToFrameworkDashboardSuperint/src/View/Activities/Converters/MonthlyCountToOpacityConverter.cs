/*
 * Derives an opacity from the same kind of event collection by scaling the first
 * TotalActivityCountEventViewModel's ActivityCount by one hundredth.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Calendar;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Converters
{
    internal class MonthlyCountToOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Zero is returned when no total item is found, which leaves a bound element fully
            // transparent.
            double result = 0;

            if (value is IEnumerable coll)
            {
                var item = coll.OfType<TotalActivityCountEventViewModel>().FirstOrDefault();

                if (item != null)
                {
                    // The double literal keeps the division in floating point: 25 gives 0.25.
                    // Counts above 100 give values above 1, since nothing clamps them here.
                    result = item.ActivityCount / 100d;
                }
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
