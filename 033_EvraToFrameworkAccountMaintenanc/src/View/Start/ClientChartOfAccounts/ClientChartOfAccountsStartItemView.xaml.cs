/*
 * WPF code-behind for a user control that only loads its XAML markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    public partial class ClientChartOfAccountsStartItemView : UserControl
    {
        public ClientChartOfAccountsStartItemView()
        {
            // Creates the content defined in the markup.
            this.InitializeComponent();
        }
    }
}
