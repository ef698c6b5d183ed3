/*
 * EventInfo subclass that adds no members and forwards every constructor argument unchanged. Only
 * its type matters: the container selector checks for it to choose TimeLineResourceContainer.
 */
using System;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;
using Telerik.Windows.Rendering;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class TimeLineResourceEventInfo : EventInfo
    {
        public TimeLineResourceEventInfo(Range<long> timeRange, int index, int intersectingRowsCount, Range<int> intersectingGroupCoordinates, bool isSummary, bool isMilestone) : base(timeRange, index, intersectingRowsCount, intersectingGroupCoordinates, isSummary, isMilestone)
        {
        }
    }
}
