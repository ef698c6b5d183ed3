/*
 * Produces monthly timeline ticks labelled with the abbreviated month and year, such as "Mar,
 * 2024" under an English culture.
 */
using System;
using Telerik.Windows.Controls.ScheduleView;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class MonthTickProvider : ITickProvider
    {
        public string GetFormatString(IFormatProvider formatInfo, string formatString, DateTime currentStart)
        {
            return string.Format(formatInfo, "{0:MMM, yyyy}", currentStart);
        }

        public DateTime GetNextStart(TimeSpan pixelLength, DateTime currentStart)
        {
            var current = currentStart.Date;
            var startOfMonth = CalendarHelper.GetStartOfMonth(currentStart.Year, currentStart.Month);
            // When currentStart already equals the value CalendarHelper returns for its year and
            // month, the next tick is one month later. Otherwise that value itself is the next
            // tick.
            if (startOfMonth == current)
            {
                return startOfMonth.AddMonths(1);
            }

            return startOfMonth;
        }
    }
}
