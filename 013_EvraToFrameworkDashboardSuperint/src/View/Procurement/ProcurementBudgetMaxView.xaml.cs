/*
 * Code-behind that keeps the view model's SubGridWidth in step with a grid's width and passes row
 * expand or collapse changes on to the row's data item.
 */
using System;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.TreeListView;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Procurement
{
    /// <summary>
    /// Interaction logic for ProcurementBudgetMaxView.xaml
    /// </summary>
    public partial class ProcurementBudgetMaxView : System.Windows.Controls.UserControl
    {
        public ProcurementBudgetMaxView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SubGridWidth becomes 98.7% of the grid's actual width, so 1000 px gives 987. Any
        /// exception, such as when sender is not a RadGridView or DataContext is not a
        /// ProcurementBudgetMaxViewModel, is caught and ignored, and SubGridWidth stays as it was.
        /// </summary>
        private void GridViewOPcosts_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            try
            {
                RadGridView radGridViewTable = sender as RadGridView;
                (this.DataContext as ProcurementBudgetMaxViewModel).SubGridWidth = radGridViewTable.ActualWidth * 0.987;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Only a TreeListViewRow whose DataContext implements ISearchTreeNode is passed its new
        /// IsExpanded state. Any other row is ignored.
        /// </summary>
        private void VTreeViewDrill_RowIsExpandedChanged(object sender, RowEventArgs e)
        {
            if (e.Row is TreeListViewRow row)
            {
                if (row.DataContext is ISearchTreeNode dataContext)
                {
                    dataContext.OnTreeNodeExpansion(row.IsExpanded);
                }
            }
        }
    }
}
