/*
 * Code-behind for a WPF user control, with all layout and bindings defined in its XAML.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CompanyMaintainerDeliveryAddressView.xaml
    /// </summary>
    public partial class CompanyMaintainerDeliveryAddressView : UserControl
    {
        public CompanyMaintainerDeliveryAddressView()
        {
            // Keep this first in the constructor so that fields for XAML-named elements exist
            // before later code touches them.
            InitializeComponent();
        }
    }
}
