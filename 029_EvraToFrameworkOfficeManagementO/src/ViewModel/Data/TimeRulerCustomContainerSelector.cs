/*
 * Maps TimeRulerCustomTickInfo ruler items to TimeRulerCustomContainer; every other item falls
 * back to the default time ruler container.
 */
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Rendering.Virtualization;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class TimeRulerCustomContainerSelector : DefaultTimeRulerContainerSelector
    {
        /// <summary>
        /// Static and protected, so one identifier is shared by every selector instance and by any
        /// subclasses.
        /// </summary>
        protected static readonly ContainerTypeIdentifier TimeRulerDeadlineContainerType = 
            ContainerTypeIdentifier.FromType<TimeRulerCustomContainer>();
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
