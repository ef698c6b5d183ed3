/*
 * Code-behind for a print-analysis dialog user control that only loads its XAML-defined layout at
 * construction; its content comes from the markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqDashboard
{
    /// <summary>
    /// Interaction logic for PrintAnalysisDashboardDialogView.xaml
    /// </summary>
    public partial class PrintAnalysisDashboardDialogView : UserControl
    {
        public PrintAnalysisDashboardDialogView()
        {
            InitializeComponent();
        }
    }
}
