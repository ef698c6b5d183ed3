using System.Windows;
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddEditSpares
{
    /// <summary>
    /// Interaction logic for MapEntityComponentView.xaml
    /// </summary>
    public partial class MapEntityComponentView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MapEntityComponentView()
        {
            // Loading the XAML here also attaches TreeView_LoadOnDemand to the tree, so it must
            // run before the tree can expand.
            InitializeComponent();
        }

        #endregion

        #region Event Handling Methods

        /// <summary>
        /// Tree view load on demand method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            // The tree raises LoadOnDemand when a node whose children are not yet loaded is
            // expanded, and OriginalSource is that node.
            var treeViewItem = eventArgs.OriginalSource as RadTreeViewItem;
            // Selecting the expanded node makes it the tree's selected item, so anything that
            // follows the selection sees the node that asked for children.
            treeViewItem.IsSelected = true;
        }

        #endregion
    }
}
