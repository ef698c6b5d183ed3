/*
 * Supplies month-wide ticks for the schedule timeline, labelled as month and year.
 */
using System;
using Telerik.Windows.Controls.ScheduleView;

namespace EvraTo.Framework.Demo.ViewModel.Data
{
    public class MonthTickProvider : ITickProvider
    {
        /// <summary>
        /// The passed formatString is ignored; the label is always short month name and four-digit
        /// year, formatted with the given provider.
        /// </summary>
        public string GetFormatString(IFormatProvider formatInfo, string formatString, DateTime currentStart)
        {
            return string.Format(formatInfo, "{0:MMM, yyyy}", currentStart);
        }

        /// <summary>
        /// Only the date part is compared, so time of day is ignored. On a month's first day it
        /// advances a month: 1 Mar 2020 gives 1 Apr 2020.
        /// </summary>
        public DateTime GetNextStart(TimeSpan pixelLength, DateTime currentStart)
        {
            var lastDateVal = currentStart.Date;
            var staff = CalendarHelper.GetStartOfMonth(currentStart.Year, currentStart.Month);
            if (staff == lastDateVal)
            {
                return staff.AddMonths(1);
            }

            return staff;
        }
    }
}
