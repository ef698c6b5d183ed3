/*
 * Control that draws a project deadline item, styled by the default style keyed on its own type.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    using Telerik.Windows.Rendering;

    public class ProjectDeadlineContainer : Control, IDataContainer
    {
        public ProjectDeadlineContainer()
        {
            this.DefaultStyleKey = typeof(ProjectDeadlineContainer);
        }

        public object DataItem { get; set; }
    }
}
