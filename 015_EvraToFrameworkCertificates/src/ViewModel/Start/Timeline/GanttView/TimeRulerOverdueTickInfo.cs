/*
 * Time ruler item that marks one task's deadline. It is built from the deadline's tick count, has
 * fixed cell coordinates built from the value 3 and returns a constant Overdue value of 250. Two
 * instances are equal when both the time range and the task reference match.
 */
using System;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeRulerOverdueTickInfo : IEventInfo, ICellCoordinates, IEquatable<TimeRulerOverdueTickInfo>
    {
        private Range<long> timeRange;

        private CertificateDetailTask task;

        public TimeRulerOverdueTickInfo(DateTime deadline, CertificateDetailTask task)
        {
            this.timeRange = new Range<long>(deadline.Ticks);
            this.task = task;
        }

        public Range<long> TimeRange
        {
            get { return this.timeRange; }
        }

        public CertificateDetailTask Task
        {
            get { return this.task; }
        }

        public Range<int> CellCoordinates
        {
            get { return new Range<int>(3); }
        }
        public double Overdue
        {
            get {  return 250; }
        }


        public override bool Equals(object obj)
        {
            return this.Equals(obj as TimeRulerOverdueTickInfo);
        }

        public override int GetHashCode()
        {
            // Hashes only the time range, which fits Equals, since equal instances always share a
            // time range.
            return timeRange.GetHashCode();
        }

        public bool Equals(TimeRulerOverdueTickInfo other)
        {
            return other != null && this.timeRange == other.timeRange && this.task == other.task;
        }
    }
}
