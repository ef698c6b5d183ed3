/*
 * Event info that describes the project deadline as a time range spanning a range of rows, so the
 * Gantt timeline can draw it across those rows. Both values are fixed at construction.
 */
using System;

using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class ProjectDeadlineEventInfo : IEventInfo, IGroupCellCoordinates, IEquatable<ProjectDeadlineEventInfo>
    {
        public ProjectDeadlineEventInfo(Range<long> timeRange, int startIndex, int endIndex)
        {
            this.TimeRange = timeRange;
            this.CellCoordinates = new Range<int>(startIndex, endIndex);
        }

        public Range<long> TimeRange { get; private set; }

        public Range<int> CellCoordinates { get; private set; }

        public override bool Equals(object obj)
        {
            return base.Equals(obj as ProjectDeadlineEventInfo);
        }

        public bool Equals(ProjectDeadlineEventInfo other)
        {
            // Two instances match when both their time range and their row span are equal.
            return other != null && this.TimeRange == other.TimeRange && this.CellCoordinates == other.CellCoordinates;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
