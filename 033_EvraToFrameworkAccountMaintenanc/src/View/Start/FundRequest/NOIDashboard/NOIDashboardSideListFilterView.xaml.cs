using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.NOIDashboard
{
    /// <summary>
    /// Interaction logic for NOIDashboardSideListFilterView.xaml: the filter of the NOI dashboard's
    /// side list (fleet, company and vessel search, year, statuses and the fleet tree).
    /// </summary>
    public partial class NOIDashboardSideListFilterView : UserControl
    {
        public NOIDashboardSideListFilterView()
        {
            InitializeComponent();
        }
    }
}
