/*
 * Code-behind for a user control whose only logic is a Telerik tree view handler: when a tree node
 * asks to load its children on demand, that node is selected.
 */
#region Directives
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows;
using Telerik.Windows.Controls;
#endregion

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer.AddEditComponent
{
    /// <summary>
    /// Interaction logic for MapGenericJobView.xaml
    /// </summary>
    public partial class MapGenericJobView
      : UserControl
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public MapGenericJobView()
        {
            // This builds the XAML tree, including the tree view that raises the load-on-demand
            // event.
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs when a RadTreeViewItem requests its children.
        /// </summary>
        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            // The event's OriginalSource is the item that raised it.
            RadTreeViewItem clickedItem = (eventArgs.OriginalSource as RadTreeViewItem);

            // Selecting the item moves the tree's selection to the node being expanded.
            clickedItem.IsSelected = true;
        }
        #endregion
    }
}
