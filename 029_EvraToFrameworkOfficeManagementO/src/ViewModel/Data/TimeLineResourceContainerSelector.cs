/*
 * Makes the Gantt timeline's virtualisation draw TimeLineResourceEventInfo items with
 * TimeLineResourceContainer; every other item gets the default container.
 */
using EvraTo.Framework.Common.Module.ViewModelBase;
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Rendering.Virtualization;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class TimeLineResourceContainerSelector : DefaultTimeLineContainerSelector
    {
        /// <summary>
        /// Built once and shared as a static field, so each lookup returns the same identifier and
        /// recycled containers can be reused.
        /// </summary>
        private static readonly ContainerTypeIdentifier timelineResourceEventInfoContainerType = ContainerTypeIdentifier.FromType<TimeLineResourceContainer>();
        public override ContainerTypeIdentifier GetContainerType(object item)
        {
            if (item is TimeLineResourceEventInfo)
            {
                return timelineResourceEventInfoContainerType;
            }

            return base.GetContainerType(item);
        }
    }
}
