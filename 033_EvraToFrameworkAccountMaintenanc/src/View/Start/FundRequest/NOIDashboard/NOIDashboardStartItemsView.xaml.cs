/*
 * Code-behind for a WPF user control that only loads its XAML, so its layout and bindings live
 * entirely in markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.NOIDashboard
{
    /// <summary>
    /// Interaction logic for NOIDashboardStartItemsView.xaml
    /// </summary>
    public partial class NOIDashboardStartItemsView : UserControl
    {
        public NOIDashboardStartItemsView()
        {
            // Any code added to this constructor that touches named elements must come after this
            // call.
            InitializeComponent();
        }
    }
}
