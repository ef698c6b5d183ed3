/*
 * WPF user control code-behind with nothing beyond the XAML load.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselVatAccounting
{
    public partial class VesselSalesLedgerTabView : UserControl
    {
        public VesselSalesLedgerTabView()
        {
            // Creates the XAML-declared elements; omitting it leaves the control empty.
            InitializeComponent();
        }
    }
}
