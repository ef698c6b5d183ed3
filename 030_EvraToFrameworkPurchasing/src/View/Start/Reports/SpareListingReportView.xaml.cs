/*
 * WPF user control that loads its markup and selects each tree node whose children are loaded on
 * demand.
 */
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for SpareListingReportView.xaml
    /// </summary>
    public partial class SpareListingReportView : UserControl
    {
        public SpareListingReportView()
        {
            InitializeComponent();
        }

        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            RadTreeViewItem treeViewItem = eventArgs.OriginalSource as RadTreeViewItem;
            // The node whose children are being loaded on demand becomes the selected node, so the
            // selection follows that node.
            treeViewItem.IsSelected = true;
        }
    }
}
