using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts.AddOperatingChart
{
    /// <summary>
    /// Interaction logic for MasterChartOfAccountAddOperatingChartDialogView.xaml
    /// </summary>
    public partial class MasterChartOfAccountAddOperatingChartDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MasterChartOfAccountAddOperatingChartDialogView"/> class.
        /// </summary>
        public MasterChartOfAccountAddOperatingChartDialogView()
        {
            // InitializeComponent must run first so the named lookup, grid and buttons exist. The
            // view holds no logic, and any data context comes from the host.
            this.InitializeComponent();
        }
    }
}
