/*
 * Maps overdue deadline ticks to TimeRulerOverdueContainer and alternating strip items to
 * TimeRulerAlternatingContainer. Every other item goes to the default time ruler selector. The
 * identifiers are created once per type and shared across instances.
 */
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Rendering.Virtualization;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeRulerDeadlineContainerSelector : DefaultTimeRulerContainerSelector
    {
        protected static readonly ContainerTypeIdentifier TimeRulerDeadlineContainerType = ContainerTypeIdentifier.FromType<TimeRulerOverdueContainer>();
        protected static readonly ContainerTypeIdentifier TimeRulerAlternatingContainerType = ContainerTypeIdentifier.FromType<TimeRulerAlternatingContainer>();

        public override ContainerTypeIdentifier GetContainerType(object item)
        {
            if (item is TimeRulerOverdueTickInfo)
            {
                return TimeRulerDeadlineContainerType;
            }
            else if(item is TimeRulerAlternatingInfo)
            {
                return TimeRulerAlternatingContainerType;
            }

            return base.GetContainerType(item);
        }
    }
}
