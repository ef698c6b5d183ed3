/*
 * Code-behind for a WPF user control whose content comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselVatAccounting
{
    public partial class VesselPurchaseLedgerTabView : UserControl
    {
        public VesselPurchaseLedgerTabView()
        {
            // Must run first so the XAML-declared elements exist on this instance.
            InitializeComponent();
        }
    }
}
