/*
 * Maps vessel position ticks to TimeRulerCustomContainer and leaves all other time ruler items to
 * the default selector. The identifier is created once and shared.
 */
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Rendering.Virtualization;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeRulerCustomContainerSelector : DefaultTimeRulerContainerSelector
    {
        protected static readonly ContainerTypeIdentifier TimeRulerDeadlineContainerType = ContainerTypeIdentifier.FromType<TimeRulerCustomContainer>();

        public override ContainerTypeIdentifier GetContainerType(object item)
        {
            if (item is TimeRulerCustomTickInfo)
            {
                return TimeRulerDeadlineContainerType;
            }

            return base.GetContainerType(item);
        }
    }
}
