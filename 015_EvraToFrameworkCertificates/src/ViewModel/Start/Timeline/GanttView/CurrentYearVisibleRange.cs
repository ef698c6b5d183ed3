/*
 * A plain, settable start and end date that satisfies Telerik's IDateRange, so a Gantt view can be
 * given an explicit visible window; the design-time timeline uses it for one month back to three
 * months ahead.
 */
using System;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class CurrentYearVisibleRange : IDateRange
    {
        DateTime _end;
        DateTime _start;

        public DateTime End
        {
            get
            {
                return this._end;
            }
            set
            {
                this._end = value;
            }
        }

        public DateTime Start
        {
            get
            {
                return this._start;
            }
            set
            {
                this._start = value;
            }
        }

        public CurrentYearVisibleRange(DateTime start, DateTime end)
        {
            this._start = start;
            this._end = end;
        }
    }
}
