/*
 * WPF code-behind for a user control that adds no logic of its own beyond loading its XAML markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for clientchartaddpostingaccountdialogview.xaml
    /// </summary>
    public partial class ClientChartAddPostingAccountDialogView : UserControl
    {
        public ClientChartAddPostingAccountDialogView()
        {
            // Loads the compiled markup into this control; without this call it would show
            // nothing.
            this.InitializeComponent();
        }
    }
}
