/*
 * Code-behind for a Telerik RadTreeView view: it loads the XAML layout, selects any item that
 * starts loading on demand, and expands only the first item the tree prepares.
 */
using System.Windows;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CreateService
{
    public partial class AddRequisitionServiceComponentView
    {
        /// <summary>
        /// Starts true and is cleared after the first prepared item, so that item alone is
        /// auto-expanded for this instance.
        /// </summary>
        private bool _isInitialized = true;
        public AddRequisitionServiceComponentView()
        {
            this.InitializeComponent();
        }

        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            // The item raising the event is read from the base event's original source.
            var item = ((RoutedEventArgs)eventArgs).OriginalSource as RadTreeViewItem;
            item.IsSelected = true;
        }

        private void TreeView_ItemPrepared(object sender, RadTreeViewItemPreparedEventArgs eventArgs)
        {
            if (_isInitialized)
            {
                eventArgs.PreparedItem.IsExpanded = true;
                _isInitialized = false;
            }
        }
    }
}
