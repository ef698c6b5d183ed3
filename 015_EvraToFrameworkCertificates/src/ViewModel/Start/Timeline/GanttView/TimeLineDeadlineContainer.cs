using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    using Telerik.Windows.Rendering;

    /// <summary>
    /// Visual for TimeLineDeadlineEventInfo, chosen by TimeLineDeadlineContainerSelector; its look
    /// comes from the default style keyed on this type.
    /// </summary>
    public class TimeLineDeadlineContainer : Control, IDataContainer
    {
        public TimeLineDeadlineContainer()
        {
            this.DefaultStyleKey = typeof(TimeLineDeadlineContainer);
        }

        public object DataItem { get; set; }
    }
}
