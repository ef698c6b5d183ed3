using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using System;

namespace EvraTo.Framework.MarineMaintenance.View.Start.HierarchyExplorer
{
    /// <summary>
    /// Partial Class MaintainerHierarchyExplorerView
    /// </summary>
    public partial class MaintainerHierarchyExplorerView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MaintainerHierarchyExplorerView"/> class.
        /// </summary>
        public MaintainerHierarchyExplorerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handle scroll into view event on load on demand in RadTreeview
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="eventArgs">EventArgs</param>
        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            // The node whose children are being loaded on demand becomes the selected item, so the
            // selection follows the node the user is expanding in the component tree.
            RadTreeViewItem scrolledTreeViewItem = (eventArgs.OriginalSource as RadTreeViewItem);
            scrolledTreeViewItem.IsSelected = true;
        }

    }
}
