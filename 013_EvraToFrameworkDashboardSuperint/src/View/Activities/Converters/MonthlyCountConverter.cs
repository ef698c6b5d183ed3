/*
 * Turns a calendar cell's event collection into the text of its total count. The first
 * TotalActivityCountEventViewModel in the collection supplies its ActivityCount as a string.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Calendar;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Converters
{
    internal class MonthlyCountConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // The result is an empty string, not null, when the value is not a collection or holds
            // no total item.
            var result = "";
            if (value is IEnumerable coll)
            {
                // OfType skips other event types and nulls; for example, a list holding two
                // ordinary events and a total of 7 yields "7".
                var item = (coll.OfType<TotalActivityCountEventViewModel>().FirstOrDefault());

                if (item != null)
                {
                    result = item.ActivityCount.ToString();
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
