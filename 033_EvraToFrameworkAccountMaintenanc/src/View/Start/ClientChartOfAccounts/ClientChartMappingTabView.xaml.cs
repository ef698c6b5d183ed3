/*
 * WPF code-behind for a user control whose only work is loading its XAML markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for clientchartmappingtabview.xaml
    /// </summary>
    public partial class ClientChartMappingTabView : UserControl
    {
        public ClientChartMappingTabView()
        {
            // Loads the markup; any later setup in this constructor must follow this call.
            this.InitializeComponent();
        }
    }
}
