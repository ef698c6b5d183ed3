/*
 * This WPF user control holds only a constructor; everything it shows is defined in its XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for FundingPositionReportDialogView.xaml
    /// </summary>
    public partial class FundingPositionReportDialogView : UserControl
    {
        public FundingPositionReportDialogView()
        {
            // Without this call the control would stay empty.
            this.InitializeComponent();
        }
    }
}
