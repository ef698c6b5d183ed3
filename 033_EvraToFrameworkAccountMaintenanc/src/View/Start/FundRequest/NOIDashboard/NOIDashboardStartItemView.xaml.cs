/*
 * Code-behind for a WPF user control with no code of its own, only the call that loads its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.NOIDashboard
{
    /// <summary>
    /// Interaction logic for NOIDashboardStartItemView.xaml
    /// </summary>
    public partial class NOIDashboardStartItemView : UserControl
    {
        public NOIDashboardStartItemView()
        {
            // Calls the generated half of this partial class, which parses the XAML and sets the
            // resulting tree as content.
            InitializeComponent();
        }
    }
}
