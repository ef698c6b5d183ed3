/*
 * Defines a Telerik time-ruler tick interval that yields one unlabelled tick.
 */
using System;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class CustomTickInterval : TickIntervalBase
    {
        public TimeRulerTickInterval Interval
        {
            // Returns a fixed member of TimeRulerTickInterval, selected by casting an integer.
            get { return (TimeRulerTickInterval)18; }
        }

        public string FormatString
        {
            get { return string.Empty; }
        }

        protected override string FormatValue(Range<long> timeRange)
        {
            return "";
        }

        public override long GetAverageLength()
        {
            return 10000;
        }

        /// <summary>
        /// Drops only the sub-millisecond ticks: 12:30:45.1234567 becomes 12:30:45.123. The
        /// constructor used sets no Kind, so the result has DateTimeKind.Unspecified.
        /// </summary>
        protected override DateTime GetFirst(DateTime dateTime, DayOfWeek firstDayOfWeek)
        {
            return new DateTime(
                      dateTime.Year,
                      dateTime.Month,
                      dateTime.Day,
                      dateTime.Hour,
                      dateTime.Minute,
                      dateTime.Second,
                      dateTime.Millisecond);
        }

        protected override DateTime GetNext(DateTime dateTime)
        {
            // Puts the next tick at the latest representable time, so no second tick follows the
            // first.
            return DateTime.MaxValue;
        }
    }
}
