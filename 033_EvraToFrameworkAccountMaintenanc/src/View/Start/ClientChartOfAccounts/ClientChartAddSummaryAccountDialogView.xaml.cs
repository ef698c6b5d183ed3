/*
 * WPF code-behind for a user control whose content comes entirely from its XAML; construction only
 * loads that markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ClientChartAddSummaryAccountDialogView.xaml
    /// </summary>
    public partial class ClientChartAddSummaryAccountDialogView : UserControl
    {
        public ClientChartAddSummaryAccountDialogView()
        {
            // Must run in the constructor so the markup's elements exist before the control is
            // displayed.
            this.InitializeComponent();
        }
    }
}
