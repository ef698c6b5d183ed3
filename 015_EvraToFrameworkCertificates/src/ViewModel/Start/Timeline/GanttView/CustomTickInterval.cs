/*
 * Defines a time ruler tick interval that produces one unlabeled tick. GetFirst returns the given
 * moment rebuilt to millisecond precision, and GetNext returns DateTime.MaxValue, so no further
 * tick follows. FormatValue and FormatString are empty, so nothing is printed. The average length
 * of 10000 ticks equals one millisecond.
 */
using System;

using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class CustomTickInterval : TickIntervalBase
    {
        public TimeRulerTickInterval Interval
        {
            get
            {
                return (TimeRulerTickInterval)18;
            }
        }

        public string FormatString
        {
            get
            {
                return string.Empty;
            }
        }

        protected override string FormatValue(Range<long> timeRange)
        {
            return "";
        }

        public override long GetAverageLength()
        {
            return 10000L;
        }

        protected override DateTime GetFirst(DateTime dateTime, DayOfWeek firstDayOfWeek)
        {
            var lastDayOfMonth = new DateTime(dateTime.Year,
                                  dateTime.Month,
                                  dateTime.Day,dateTime.Hour, dateTime.Minute,dateTime.Second,dateTime.Millisecond);
            return lastDayOfMonth;
        }

        protected override DateTime GetNext(DateTime dateTime)
        {
            return DateTime.MaxValue;
        }
    }
}
