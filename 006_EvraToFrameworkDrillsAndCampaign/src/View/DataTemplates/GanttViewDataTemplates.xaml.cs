using System.Windows;
using System.Windows.Documents;
using System.Windows.Navigation;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.DrillsAndCampaigns.View.DataTemplates
{
    /// <summary>
    /// Interaction logic for GanttViewDataTemplates.xaml
    /// </summary>
    public partial class GanttViewDataTemplates
    {
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        /// <summary>
        /// auto select the tree item when expanded
        /// </summary>
        /// <param name="sender">the object that trigger the event</param>
        /// <param name="eventArgs">the arguments of the event</param>
        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            // The cast yields null when the source is not a RadTreeViewItem, and the next line
            // would then throw.
            var item = eventArgs.OriginalSource as RadTreeViewItem;
            // Selecting the item as it loads on demand makes expanding a node also select it.
            item.IsSelected = true;
        }
    }
}
