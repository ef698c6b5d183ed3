using System.Windows;
using System.Windows.Documents;
using System.Windows.Navigation;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.EntityInventory.DataTemplates
{
    /// <summary>
    /// Interaction logic for EntityInventoryDataTemplates.xaml
    /// </summary>
    public partial class EntityInventoryDataTemplates
    {
        #region Event Handling Methods

        /// <summary>
        /// Tree view load on demand method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            // Each tree built from EntityInventoryTreeViewTemplate raises this when a node whose
            // children are not yet loaded is expanded.
            var treeViewItem = eventArgs.OriginalSource as RadTreeViewItem;
            // Marking that node selected lets code that follows the selection know which node to
            // load.
            treeViewItem.IsSelected = true;
        }

        /// <summary>
        /// Hyperlink Request navigate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs eventArgs)
        {
            // The sender is cast directly, so this handler must only be attached to Hyperlink
            // elements; any other sender throws InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((Hyperlink) sender);
        }

        #endregion
    }
}
