/*
 * Produces calendar-quarter ticks. Months are bucketed from the top down: 10 to 12 are Q4, 7 to 9
 * Q3, 4 to 6 Q2, and 1 to 3 Q1.
 */
using System;
using Telerik.Windows.Controls.ScheduleView;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class QuarterTickProvider : ITickProvider
    {
        public string GetFormatString(IFormatProvider formatInfo, string formatString, DateTime currentStart)
        {
            // For example, a start in August skips the first test (8 < 10) and is labelled "Q3"
            // with its year.
            if (currentStart.Month >= 10)
            {
                return string.Format(formatInfo, "Q4, {0:yyyy}", currentStart);
            }

            if (currentStart.Month >= 7)
            {
                return string.Format(formatInfo, "Q3, {0:yyyy}", currentStart);
            }

            if (currentStart.Month >= 4)
            {
                return string.Format(formatInfo, "Q2, {0:yyyy}", currentStart);
            }

            if (currentStart.Month >= 1)
            {
                return string.Format(formatInfo, "Q1, {0:yyyy}", currentStart);
            }

            // DateTime.Month is always 1 to 12, so the Q1 test catches every remaining month.
            return string.Empty;
        }

        public DateTime GetNextStart(TimeSpan pixelLength, DateTime currentStart)
        {
            // The next tick is the first day of the following quarter. For example, November gives
            // 1 January of the next year, and August gives 1 October.
            if (currentStart.Month >= 10)
            {
                return new DateTime(currentStart.Year + 1, 1, 1);
            }

            if (currentStart.Month >= 7)
            {
                return new DateTime(currentStart.Year, 10, 1);
            }

            if (currentStart.Month >= 4)
            {
                return new DateTime(currentStart.Year, 7, 1);
            }

            if (currentStart.Month >= 1)
            {
                return new DateTime(currentStart.Year, 4, 1);
            }

            return DateTime.Today;
        }
    }
}
