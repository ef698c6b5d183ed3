/*
 * Produces weekly timeline ticks labelled "W" plus the week number and the year. The week number
 * comes from the culture's calendar rules, and ticks advance one week at a time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Telerik.Windows.Controls.ScheduleView;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class WeeklyTickProvider : ITickProvider
    {
        private List<string> weekCollection = new List<string>();

        public string GetFormatString(IFormatProvider formatInfo, string formatString, DateTime currentStart)
        {

            // Labels use the same text whether or not the week number is already recorded in
            // weekCollection.
            int week = GetWeekNumber(formatInfo as CultureInfo, currentStart);
            if (!this.weekCollection.Contains(week.ToString()))
            {
                this.weekCollection.Add(week.ToString());
                // The year is taken from currentStart itself, so near a year boundary it can
                // differ from the year the culture's week rule assigns.
                return string.Format(formatInfo, "W{0}, {1}", week, currentStart.ToString("yyyy"));
            }
            else
            {
                return string.Format(formatInfo, "W{0}, {1}", week, currentStart.ToString("yyyy"));
            }
        }

        /// <summary>
        /// Week numbering follows the culture's CalendarWeekRule and FirstDayOfWeek. When
        /// formatInfo is not a CultureInfo, this returns 0 and the label reads "W0".
        /// </summary>
        private static int GetWeekNumber(CultureInfo formatInfo, DateTime currentStart)
        {
            var dayCulture = formatInfo;
            if (dayCulture != null)
            {
                return dayCulture.Calendar.GetWeekOfYear(currentStart, dayCulture.DateTimeFormat.CalendarWeekRule, dayCulture.DateTimeFormat.FirstDayOfWeek);
            }
            return 0;
        }

        public DateTime GetNextStart(TimeSpan pixelLength, DateTime currentStart)
        {
            // The next tick falls seven days after the date CalendarHelper returns for
            // currentStart with Monday as the first day.
            return CalendarHelper.GetFirstDayOfWeek(currentStart, DayOfWeek.Monday).AddDays(7);
        }
    }
}
