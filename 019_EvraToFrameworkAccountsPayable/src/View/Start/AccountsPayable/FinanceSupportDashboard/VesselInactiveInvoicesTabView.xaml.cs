/*
 * Code-behind of the vessel inactive invoices tab; its constructor just loads the tab's XAML
 * layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.FinanceSupportDashboard
{
    /// <summary>
    /// Interaction logic for VesselInactiveInvoicesTabView.xaml
    /// </summary>
    public partial class VesselInactiveInvoicesTabView : UserControl
    {
        public VesselInactiveInvoicesTabView()
        {
            InitializeComponent();
        }
    }
}
