/*
 * A Telerik rendering container control for project deadlines; it holds one DataItem and is styled
 * through a default style keyed to its type.
 */
#region References

using System.Windows.Controls;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Rendering;

#endregion

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class ProjectDeadlineContainer : Control, IDataContainer
    {
        public object DataItem { get; set; }
        public ProjectDeadlineContainer()
        {
            this.DefaultStyleKey = typeof(ProjectDeadlineContainer);

        }
    }
}
