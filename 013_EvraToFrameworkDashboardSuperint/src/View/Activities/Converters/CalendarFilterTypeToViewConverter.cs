/*
 * Translates the view model's calendar filter choice into the calendar control's own
 * CalendarViewType, so the view can bind one to the other.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using EvraTo.Framework.Dashboard.Superintendent.Common.Controls.DashboardCalendar;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Converters
{
    public class CalendarFilterTypeToViewConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Daily serves as both the Daily mapping and the fallback. A non-matching input
            // returns CalendarViewType.Daily, and so does CalendarFilterItemType.Daily itself,
            // which has no case below.
            var enumValue = CalendarViewType.Daily;
            if (value is CalendarFilterItemType)
            {
                var itemType = (CalendarFilterItemType)value;
                switch (itemType)
                {
                    case CalendarFilterItemType.Weekly:
                        enumValue = CalendarViewType.Weekly;
                        break;

                    case CalendarFilterItemType.BiWeekly:
                        enumValue = CalendarViewType.BiWeekly;
                        break;

                    case CalendarFilterItemType.Monthly:
                        enumValue = CalendarViewType.Monthly;
                        break;
                }
            }

            // The result is a boxed CalendarViewType and is never null.
            return enumValue;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Conversion back to the filter type is not supported; a two-way binding would throw
            // here.
            throw new NotImplementedException();
        }
    }
}
