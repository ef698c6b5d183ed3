/*
 * WPF code-behind for a user control that carries no logic; its construction only loads the XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    /// <summary>
    /// Interaction logic for ClientChartOfAccountsStartItemsView.xaml
    /// </summary>
    public partial class ClientChartOfAccountsStartItemsView : UserControl
    {
        public ClientChartOfAccountsStartItemsView()
        {
            // Loads and connects the markup's elements; anything added here must come after this
            // call.
            this.InitializeComponent();
        }
    }
}
