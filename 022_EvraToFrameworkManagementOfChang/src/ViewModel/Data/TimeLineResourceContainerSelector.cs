/*
 * Chooses the container type for each Gantt timeline item: TimeLineResourceEventInfo items get a
 * TimeLineResourceContainer, and every other item gets the default selector's choice.
 */
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Rendering.Virtualization;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class TimeLineResourceContainerSelector : DefaultTimeLineContainerSelector
    {
        /// <summary>
        /// Created once and shared by all instances, since the identifier depends only on the
        /// container type.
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
