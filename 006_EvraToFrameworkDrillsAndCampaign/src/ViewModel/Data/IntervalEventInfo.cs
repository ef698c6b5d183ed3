/*
 * A Telerik scheduling slot for an interval that passes the same index for both of the base's
 * index arguments.
 */
#region References

using Telerik.Windows.Core;
using Telerik.Windows.Controls.Scheduling;

#endregion

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class IntervalEventInfo : SlotInfo
    {
        public IntervalEventInfo(Range<long> timeRange, int index) : base(timeRange, index, index)
        {
        }
    }
}
