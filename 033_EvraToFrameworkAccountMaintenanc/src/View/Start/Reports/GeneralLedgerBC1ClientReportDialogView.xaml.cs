/*
 * Code-behind for a WPF user control; the constructor loads the content defined in XAML, and no
 * other code runs here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for GeneralLedgerBC1ClientReportDialogView.xaml
    /// </summary>
    public partial class GeneralLedgerBC1ClientReportDialogView : UserControl
    {
        public GeneralLedgerBC1ClientReportDialogView()
        {
            this.InitializeComponent();
        }
    }
}
