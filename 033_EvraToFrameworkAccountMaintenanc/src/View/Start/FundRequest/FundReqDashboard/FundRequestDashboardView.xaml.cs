/*
 * Code-behind for the dashboard grid that passes each column's sorting-state change to the view
 * model's SortDashboardDataList as a two-entry dictionary. The view keeps no sorting state, and
 * its DataContext must be a FundRequestDashboardViewModel or the cast throws.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqDashboard;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqDashboard
{
    /// <summary>
    /// Interaction logic for FundRequestDashboardView.xaml
    /// </summary>
    public partial class FundRequestDashboardView : UserControl
    {
        public FundRequestDashboardView()
        {
            InitializeComponent();
        }
        private void GridViewDataManagement_SortingStateChanged(object sender, RadRoutedPropertyChangedEventArgs<SortingState> e)
        {
            // The as-cast gives null for any sender that is not a GridViewDataColumn, so such
            // events are ignored.
            GridViewDataColumn selectedGridViewColumn = sender as GridViewDataColumn;
            if (selectedGridViewColumn != null)
            {
                Dictionary<string, object> viewDetails = new Dictionary<string, object>();
                // This is the column's element Name, not its header text.
                viewDetails.Add("GridViewDataColumnName", selectedGridViewColumn.Name);
                viewDetails.Add("SortingState", e.NewValue);
                ((FundRequestDashboardViewModel)this.DataContext).SortDashboardDataList(viewDetails);
            }
    }
}
}
