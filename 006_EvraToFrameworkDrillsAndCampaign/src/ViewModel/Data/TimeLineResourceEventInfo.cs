/*
 * A timeline event type that differs from EventInfo only in its type, so the container selector
 * can send it to TimeLineResourceContainer.
 */
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class TimeLineResourceEventInfo : EventInfo
    {
        public TimeLineResourceEventInfo(Range<long> timeRange, int index, int intersectingRowsCount, Range<int> intersectingGroupCoordinates, bool isSummary, bool isMilestone) :
            base(timeRange, index, intersectingRowsCount, intersectingGroupCoordinates, isSummary, isMilestone)
        {
        }
    }
}
