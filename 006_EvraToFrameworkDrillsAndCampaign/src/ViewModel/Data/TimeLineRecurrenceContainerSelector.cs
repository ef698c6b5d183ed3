/*
 * Tells the Gantt renderer which container type draws each event produced by
 * TimeLineRecurrenceBehavior, and falls back to the default mapping for everything else.
 */
using Telerik.Windows.Controls.ChartView;
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Rendering;
using Telerik.Windows.Rendering.Virtualization;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class TimeLineRecurrenceContainerSelector : DefaultTimeLineContainerSelector
    {
        /// <summary>
        /// Each identifier is created once and shared by every instance of the selector.
        /// </summary>
        protected static readonly ContainerTypeIdentifier RecurrenceContainerType = ContainerTypeIdentifier.FromType<TimeLineRecurrenceContainer>();
        protected static readonly ContainerTypeIdentifier IntervalContainerType = ContainerTypeIdentifier.FromType<IntervalContainer>();
        protected static readonly ContainerTypeIdentifier ProjectDeadlineContainerType = ContainerTypeIdentifier.FromType<ProjectDeadlineContainer>();
        protected static readonly ContainerTypeIdentifier ResourceContainerType = ContainerTypeIdentifier.FromType<TimeLineResourceContainer>();
        /// <summary>
        /// The type checks run in order and the first match wins. Any event info these checks do
        /// not recognize, such as the default task bars, goes to the base selector.
        /// </summary>
        public override ContainerTypeIdentifier GetContainerType(object item)
        {
            if (item is TimeLineRecurrenceEventInfo)
            {
                return RecurrenceContainerType;
            }

            if (item is IntervalEventInfo)
            {
                return IntervalContainerType;
            }

            if (item is ProjectDeadlineEventInfo)
            {
                return ProjectDeadlineContainerType;
            }
            if (item is TimeLineResourceEventInfo)
            {
                return ResourceContainerType;
            }
            return base.GetContainerType(item);
        }
    }
}
