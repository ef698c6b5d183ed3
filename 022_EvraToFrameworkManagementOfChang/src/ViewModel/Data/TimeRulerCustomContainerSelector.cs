/*
 * Chooses the container type for each time ruler item: TimeRulerCustomTickInfo items get a
 * TimeRulerCustomContainer, and all other items get the default choice.
 */
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Rendering.Virtualization;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class TimeRulerCustomContainerSelector : DefaultTimeRulerContainerSelector
    {
        /// <summary>
        /// Static and protected, so the one identifier is shared and subclasses can reuse it.
        /// </summary>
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
