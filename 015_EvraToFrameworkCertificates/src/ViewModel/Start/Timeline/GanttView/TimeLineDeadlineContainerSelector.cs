/*
 * Picks the control type for timeline items. Task deadline infos get a TimeLineDeadlineContainer,
 * project deadline infos a ProjectDeadlineContainer, and everything else the default container.
 * The identifiers are built once per type and shared by all instances.
 */
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Rendering.Virtualization;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeLineDeadlineContainerSelector : DefaultTimeLineContainerSelector
    {
        protected static readonly ContainerTypeIdentifier TimeLineDeadlineContainerType = ContainerTypeIdentifier.FromType<TimeLineDeadlineContainer>();
        protected static readonly ContainerTypeIdentifier ProjectDeadlineContainerType = ContainerTypeIdentifier.FromType<ProjectDeadlineContainer>();

        public override ContainerTypeIdentifier GetContainerType(object item)
        {
            if (item is TimeLineDeadlineEventInfo)
            {
                return TimeLineDeadlineContainerType;
            }
            else if (item is ProjectDeadlineEventInfo)
            {
                return ProjectDeadlineContainerType;
            }

            return base.GetContainerType(item);
        }
    }
}
