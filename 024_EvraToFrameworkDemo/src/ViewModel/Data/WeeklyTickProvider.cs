/*
 * Supplies week-wide ticks for the schedule timeline, labelled "W" plus week number and year. Week
 * numbers follow the calendar rule and first day of week of the culture passed as the format
 * provider, while the next tick always starts on a Monday.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Ioc;

namespace EvraTo.Framework.Demo.ViewModel.Data
{
    public class WeeklyTickProvider : ITickProvider
    {
        /// <summary>
        /// If formatInfo is not a CultureInfo, the week number comes back as 0 and the label reads
        /// "W0". The year text uses ToString("yyyy") without formatInfo, so it follows the current
        /// culture.
        /// </summary>
        public string GetFormatString(IFormatProvider formatInfo, string formatString, DateTime currentStart)
        {
            var formatInfoGetWeekOfYear = formatInfo as CultureInfo;
            var week = GetWeekNumber(formatInfoGetWeekOfYear, currentStart);

            if (!weekCollection.Contains(week.ToString()))
            {
                weekCollection.Add(week.ToString());
                return string.Format(formatInfo, "W{0}, {1}", week, currentStart.ToString("yyyy"));
            }
            else
            {
                return string.Format(formatInfo, "W{0}, {1}", week, currentStart.ToString("yyyy"));
            }
        }

        /// <summary>
        /// Delegates to the culture's calendar with its own week rule and first day of week, so the
        /// same date can get different numbers under different cultures.
        /// </summary>
        static int GetWeekNumber(CultureInfo formatInfo, DateTime currentStart)
        {
            var ideal = formatInfo;
            if (ideal != null)
            {
                return ideal.Calendar.GetWeekOfYear(currentStart, ideal.DateTimeFormat.CalendarWeekRule, ideal.DateTimeFormat.FirstDayOfWeek);
            }

            return 0;
        }

        /// <summary>
        /// Holds each distinct week number as text once GetFormatString has seen it; both branches
        /// there return the same label, and nothing clears the list.
        /// </summary>
        List<string> weekCollection = new List<string>();

        /// <summary>
        /// Steps back to the Monday of the current week and adds seven days: Wednesday 10 Jan 2024
        /// goes to Monday 8 Jan, then 15 Jan.
        /// </summary>
        public DateTime GetNextStart(TimeSpan pixelLength, DateTime currentStart)
        {
            var lastDateVal = currentStart.Date;
            var firstDayOfWeek = CalendarHelper.GetFirstDayOfWeek(currentStart, DayOfWeek.Monday);
            return firstDayOfWeek.AddDays(7);
        }
    }
}
