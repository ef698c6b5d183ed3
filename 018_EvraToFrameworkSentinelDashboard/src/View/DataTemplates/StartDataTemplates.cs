namespace EvraTo.Framework.SentinelDashboard.View.DataTemplates
{
    using System.Windows.Documents;
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using Telerik.Windows;
    using Telerik.Windows.Controls;

    using EvraTo.Framework.Resource.Helpers;


    /// <summary>
    /// Class StartDataTemplates.
    /// </summary>
    public partial class StartDataTemplates : System.Windows.ResourceDictionary
    {
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The sender is cast directly, so this handler must only be attached to Hyperlink
            // elements.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        /// <summary>
        /// Handles the LoadOnDemand event of the TreeView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eventArgs">The <see cref="Telerik.Windows.RadRoutedEventArgs"/> instance containing the event data.</param>
        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            // Only a RadTreeViewItem as the original source gets selected; any other source leaves
            // treeItem null.
            var treeItem = eventArgs.OriginalSource as RadTreeViewItem;
            // Selecting the item that asked for its children puts the selection on the node being
            // expanded.
            treeItem.IsSelected = true;
        }
    }
}
