/*
 * WPF code-behind for a user control that does nothing beyond loading its XAML markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for clientchartlogstabview.xaml.
    /// </summary>
    public partial class ClientChartAuditTabView : UserControl
    {
        public ClientChartAuditTabView()
        {
            // Loads the markup; any code touching named elements must come after this call.
            this.InitializeComponent();
        }
    }
}
