/*
 * WPF code-behind for a user control, adding no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    /// <summary>
    /// Interaction logic for ClientChartDetailsTabView.xaml
    /// </summary>
    public partial class ClientChartDetailsTabView : UserControl
    {
        public ClientChartDetailsTabView()
        {
            // Builds the control's content from the markup; removing it would leave the control
            // empty.
            this.InitializeComponent();
        }
    }
}
