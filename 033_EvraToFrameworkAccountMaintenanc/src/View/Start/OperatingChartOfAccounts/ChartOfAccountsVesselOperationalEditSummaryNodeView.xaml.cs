/*
 * Code-behind for a WPF user control that adds no behaviour of its own; all of its layout and
 * bindings come from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for ChartOfAccountsVesselOperationalEditSummaryNodeView.xaml
    /// </summary>
    public partial class ChartOfAccountsVesselOperationalEditSummaryNodeView : UserControl
    {
        public ChartOfAccountsVesselOperationalEditSummaryNodeView()
        {
            // Loads the XAML content; any code touching named elements must run after this call.
            InitializeComponent();
        }
    }
}
