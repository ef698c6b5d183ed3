/*
 * Produces day-by-day ticks for the schedule timeline. Each label uses the application date
 * format, and each tick after the first falls on midnight.
 */
using System;
using System.Collections.Generic;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DailyTickProvider : ITickProvider
    {
        private readonly HashSet<string> dayCollection = new HashSet<string>();
        public string GetFormatString(IFormatProvider formatInfo, string formatString, DateTime currentStart)
        {
            var appDateFormat = Constants.ApplicationDateFormat;
            var date = currentStart.ToString(appDateFormat);
            // Each label formatted without formatInfo is added to the set; duplicates are ignored.
            this.dayCollection.Add(date);
            return currentStart.ToString(appDateFormat, formatInfo);
        }

        public DateTime GetNextStart(TimeSpan pixelLength, DateTime currentStart)
        {
            // For example, a start at 14:00 gives the next tick at 00:00 of the following day.
            return currentStart.Date.AddDays(1);
        }
    }
}
