/*
 * Code-behind for a WPF user control that only loads its XAML-declared layout on construction; it
 * adds no fields, state or event handlers.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CompanyMaintainerAddEditDeliveryAddressView.xaml
    /// </summary>
    public partial class CompanyMaintainerAddEditDeliveryAddressView : UserControl
    {
        public CompanyMaintainerAddEditDeliveryAddressView()
        {
            this.InitializeComponent();
        }
    }
}
