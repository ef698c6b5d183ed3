/*
 * Code-behind for a WPF user control whose Telerik tree view selects a node as that node loads its
 * children on demand.
 */
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer
{
    /// <summary>
    /// Interaction logic for ComponentMaintainerStartView.xaml
    /// </summary>
    public partial class ComponentMaintainerStartView : UserControl
    {
        public ComponentMaintainerStartView()
        {
            InitializeComponent();
        }

        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            // The event's original source is the tree item whose children are being requested.
            RadTreeViewItem l_objRadTreeViewItem = eventArgs.OriginalSource as RadTreeViewItem;
            // Marking it selected makes expanding a node also select it.
            l_objRadTreeViewItem.IsSelected = true;
        }
    }
}
