/*
 * Control that displays one TimeLineResourceEventInfo in the Gantt timeline. Its template binds to
 * the event info through DataContext.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Telerik.Windows.Rendering;
using Telerik.Windows.Controls.Scheduling;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class TimeLineResourceContainer : Control, IDataContainer
    {
        TimeLineResourceEventInfo eventInfo;

        public TimeLineResourceContainer()
        {
            this.DefaultStyleKey = typeof(TimeLineResourceContainer);
        }
        public object DataItem
        {
            get
            {
                return this.eventInfo;
            }

            set
            {
                // The cast uses "as", so any other item type stores null and clears the
                // DataContext.
                var newBar = value as TimeLineResourceEventInfo;
                this.eventInfo = newBar;
                base.DataContext = this.eventInfo;
            }
        }
    }
}
