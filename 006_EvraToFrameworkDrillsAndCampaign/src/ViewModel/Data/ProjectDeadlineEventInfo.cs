/*
 * Describes a deadline event for a Telerik scheduling view as a time range plus the range of cell
 * indexes it covers. The range is built from the start and end indexes given to the constructor.
 */
#region References

using System;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

#endregion

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class ProjectDeadlineEventInfo: IEventInfo, IGroupCellCoordinates, IEquatable<ProjectDeadlineEventInfo>
    {
        public ProjectDeadlineEventInfo(Range<long> timeRange, int startIndex, int endIndex)
        {
            TimeRange = timeRange;
            CellCoordinates = new Range<int>(startIndex, endIndex);
        }

        public Range<long> TimeRange { get; private set; }
        #region IGroupCellCoordinates Members

        public Range<int> CellCoordinates { get; private set; }
        public override bool Equals(object obj)
        {
            return base.Equals(obj as ProjectDeadlineEventInfo);
        }
        public bool Equals(ProjectDeadlineEventInfo other)
        {
            // The typed comparison is never equal to null, and otherwise requires both TimeRange
            // and CellCoordinates to match under their == operators.
            return other != null && this.TimeRange == other.TimeRange && this.CellCoordinates == other.CellCoordinates;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }
}
