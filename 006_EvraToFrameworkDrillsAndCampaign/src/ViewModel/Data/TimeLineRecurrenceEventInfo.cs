/*
 * Marks a per-occurrence timeline event with zero intersecting rows and no group coordinates.
 */
using System;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class TimeLineRecurrenceEventInfo : EventInfo
    {
        public TimeLineRecurrenceEventInfo(Range<long> timeRange, int index) :
            base(timeRange, index, 0, null)
        {
        }
    }
}
