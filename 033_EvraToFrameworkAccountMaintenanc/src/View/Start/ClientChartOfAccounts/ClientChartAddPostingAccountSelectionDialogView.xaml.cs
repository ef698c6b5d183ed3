/*
 * WPF code-behind for a user control; its layout and bindings live in the XAML, and this class
 * adds no behaviour.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for clientchartaddpostingaccountselectiondialogview.xaml
    /// </summary>
    public partial class ClientChartAddPostingAccountSelectionDialogView : UserControl
    {
        public ClientChartAddPostingAccountSelectionDialogView()
        {
            // Builds the visual tree from the markup and wires any named elements before the
            // control is used.
            this.InitializeComponent();
        }
    }
}
