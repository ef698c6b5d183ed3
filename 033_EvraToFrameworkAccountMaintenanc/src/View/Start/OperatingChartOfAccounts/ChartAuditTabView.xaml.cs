/*
 * Code-behind for an audit tab user control whose constructor only loads its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    public partial class ChartAuditTabView : UserControl
    {
        public ChartAuditTabView()
        {
            InitializeComponent();
        }
    }
}
