/*
 * The visual element for a TimeLineRecurrenceEventInfo; it sets its DataContext to the occurrence
 * view model behind the event, so its template binds to that occurrence.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Rendering;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class TimeLineRecurrenceContainer : Control, IDataContainer
    {
        private object dataItem;

        public TimeLineRecurrenceContainer()
        {
            this.DefaultStyleKey = typeof(TimeLineRecurrenceContainer);
        }

        public object DataItem
        {
            get
            {
                return dataItem;
            }
            set
            {
                // Null values and repeats of the current item are ignored, so the DataContext
                // stays as it was. A non-null item of another type is stored, but DataContext is
                // left unchanged.
                if (this.dataItem != value && value != null)
                {
                    this.dataItem = value;
                    var eventItem = this.DataItem as TimeLineRecurrenceEventInfo;
                    if (eventItem != null)
                    {
                        this.DataContext = eventItem.OriginalEvent;
                    }
                }
            }
        }
    }
}
