/*
 * Maps a calendar filter choice (daily, weekly, bi-weekly, monthly) to one of four resource
 * objects held in settable properties. It returns whichever object is assigned for the matching
 * enum value. Input that is not a CalendarFilterItemType, or an enum value outside the four cases,
 * yields null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Converters
{
    internal class CalendarFilterItemTypeToResourceConverter : IValueConverter
    {
        public object DailyPath { get; set; }
        public object WeeklyPath { get; set; }
        public object BiWeeklyPath { get; set; }
        public object MonthlyPath { get; set; }

        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            object path = null;

            // The type test keeps the cast below from throwing on other inputs; a null or foreign
            // value skips the switch and returns null.
            if (value is CalendarFilterItemType)
            {
                var itemType = (CalendarFilterItemType)value;
                switch (itemType)
                {
                    case CalendarFilterItemType.Daily:
                        path = DailyPath;
                        break;

                    case CalendarFilterItemType.Weekly:
                        path = WeeklyPath;
                        break;

                    case CalendarFilterItemType.BiWeekly:
                        path = BiWeeklyPath;
                        break;

                    case CalendarFilterItemType.Monthly:
                        path = MonthlyPath;
                        break;
                }
            }

            return path;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Only the source-to-target direction exists, so bindings using this converter must
            // not write back.
            throw new NotImplementedException();
        }
    }
}
