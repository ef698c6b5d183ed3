/*
 * Code-behind for a tab user control that only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.NOIDashboard
{
    /// <summary>
    /// Interaction logic for NOILogsTabView.xaml
    /// </summary>
    public partial class NOILogsTabView : UserControl
    {
        public NOILogsTabView()
        {
            InitializeComponent();
        }
    }
}
