using System.Windows.Controls;
using Infragistics.Controls.Charts;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.TreeListView;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Analysis
{
    /// <summary>
    /// Interaction logic for RunningCostDrillDownAnalysisStartView
    /// </summary>
    public partial class RunningCostDrillDownAnalysisStartView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RunningCostDrillDownAnalysisStartView"/> class.
        /// </summary>
        public RunningCostDrillDownAnalysisStartView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Handles the RowIsExpandedChanged event of the VTreeViewDrill control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Telerik.Windows.Controls.GridView.RowEventArgs"/> instance containing the event data.</param>
        private void VTreeViewDrill_RowIsExpandedChanged(object sender, Telerik.Windows.Controls.GridView.RowEventArgs e)
        {
            // RowIsExpandedChanged also fires for rows that are not tree list rows; those have no
            // expansion state to forward, so they are ignored.
            if (!(e.Row is TreeListViewRow treeListViewRow))
            {
                return;
            }

            // Only data items implementing ISearchTreeNode are told of the change; other row items
            // expand or collapse in the view alone.
            if (treeListViewRow.DataContext is ISearchTreeNode searchTreeNode)
            {
                // Passes the row's new state, true when expanded and false when collapsed, so the
                // node can react to either.
                searchTreeNode.OnTreeNodeExpansion(treeListViewRow.IsExpanded);
            }
        }
    }
}
