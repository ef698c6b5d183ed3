/*
 * The visual element for a TimeLineResourceEventInfo, whose DataContext is the event info itself.
 */
using System.Windows.Controls;
using Telerik.Windows.Rendering;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class TimeLineResourceContainer : Control, IDataContainer
    {
        private TimeLineResourceEventInfo eventInfo;

        public TimeLineResourceContainer()
        {
            this.DefaultStyleKey = typeof(TimeLineResourceContainer);
        }

        public object DataItem
        {
            get
            {
                return eventInfo;
            }
            set
            {
                // Unlike the recurrence container, a value of another type or null sets both the
                // stored item and DataContext to null.
                TimeLineResourceEventInfo timeLineResourceEventInfo = value as TimeLineResourceEventInfo;
                this.eventInfo = timeLineResourceEventInfo;
                this.DataContext = eventInfo;
            }
        }
    }
}
