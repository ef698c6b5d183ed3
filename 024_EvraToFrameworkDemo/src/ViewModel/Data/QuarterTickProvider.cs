/*
 * Supplies quarter-wide ticks for the schedule timeline: each label names the quarter and year of
 * a tick's start, and each next start is the first day of the following quarter.
 */
using System;
using Telerik.Windows.Controls.ScheduleView;

namespace EvraTo.Framework.Demo.ViewModel.Data
{
    public class QuarterTickProvider : ITickProvider
    {
        public string GetFormatString(IFormatProvider formatInfo, string formatString, DateTime currentStart)
        {
            // Checks run from the highest month down, so each month lands in the first band it
            // reaches: months 10–12 are Q4, 7–9 Q3, 4–6 Q2 and 1–3 Q1. For August 2021 the label
            // reads "Q3, 2021".
            if ((currentStart.Month >= 10))
            {
                return string.Format(formatInfo, "Q4, {0:yyyy}", currentStart);
            }
            if ((currentStart.Month >= 7))
            {
                return string.Format(formatInfo, "Q3, {0:yyyy}", currentStart);
            }
            if ((currentStart.Month >= 4))
            {
                return string.Format(formatInfo, "Q2, {0:yyyy}", currentStart);
            }

            if ((currentStart.Month >= 1))
            {
                return string.Format(formatInfo, "Q1, {0:yyyy}", currentStart);
            }

            return string.Empty;
        }

        /// <summary>
        /// Jumps to the first day of the next quarter regardless of the day within the current one:
        /// August 2021 gives 1 Oct 2021, and November 2021 rolls the year over to 1 Jan 2022.
        /// </summary>
        public DateTime GetNextStart(TimeSpan pixelLength, DateTime currentStart)
        {
            if ((currentStart.Month >= 10))
            {
                return new DateTime(currentStart.Year + 1,1,1);
            }
            if ((currentStart.Month >= 7))
            {
                return new DateTime(currentStart.Year, 10, 1);
            }
            if ((currentStart.Month >= 4))
            {
                return new DateTime(currentStart.Year, 7, 1);
            }
            if ((currentStart.Month >= 1))
            {
                return new DateTime(currentStart.Year, 4, 1);
            }
            return DateTime.Today;
        }
    }
}
