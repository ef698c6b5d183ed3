/*
 * Code-behind for a WPF user control with an empty body apart from loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.NOIDashboard
{
    /// <summary>
    /// Interaction logic for NOIDashboardStartView.xaml
    /// </summary>
    public partial class NOIDashboardStartView : UserControl
    {
        public NOIDashboardStartView()
        {
            // Loads the XAML, creating each element declared there and assigning its named fields.
            InitializeComponent();
        }
    }
}
