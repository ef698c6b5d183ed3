/*
 * Has no members of its own and passes every constructor argument to EventInfo;
 * TimeLineResourceContainerSelector tests for this distinct type to pick
 * TimeLineResourceContainer.
 */
using System;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class TimeLineResourceEventInfo : EventInfo
    {
        public TimeLineResourceEventInfo(Range<long> timeRange, int index, int intersectingRowsCount, Range<int> intersectingGroupCoordinates, bool isSummary, bool isMilestone)
            : base(timeRange, index, intersectingRowsCount, intersectingGroupCoordinates, isSummary, isMilestone)
        {
        }
    }
}
