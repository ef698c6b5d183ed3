/*
 * WPF user control code-behind that only loads its XAML markup when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    public partial class GeneralLedgerAnalysisReportNavigationView : UserControl
    {
        public GeneralLedgerAnalysisReportNavigationView()
        {
            this.InitializeComponent();
        }
    }
}
