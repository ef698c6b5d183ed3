/*
 * A control that the timeline renderer fills through DataItem; it keeps the item and uses it as
 * its DataContext so its default style can bind to it.
 */
using System.Windows.Controls;
using Telerik.Windows.Rendering;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class TimeLineResourceContainer : Control, IDataContainer
    {
        public TimeLineResourceContainer()
        {
            this.DefaultStyleKey = typeof(TimeLineResourceContainer);
        }

        private TimeLineResourceEventInfo eventInfo;
        public object DataItem
        {
            get
            {
                return this.eventInfo;
            }
            set
            {
                // Any value that is not a TimeLineResourceEventInfo becomes null, clearing both
                // the stored item and the DataContext.
                this.eventInfo = value as TimeLineResourceEventInfo;
                this.DataContext = this.eventInfo;
            }
        }
    }
}
