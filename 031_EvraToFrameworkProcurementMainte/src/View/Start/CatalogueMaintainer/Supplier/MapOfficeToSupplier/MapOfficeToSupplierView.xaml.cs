/*
 * WPF user control whose content lives in its XAML markup; the code-behind only constructs it.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Supplier.MapOfficeToSupplier
{
    /// <summary>
    /// Interaction logic for MapOfficeToSupplierView.xaml
    /// </summary>
    public partial class MapOfficeToSupplierView : UserControl
    {
        public MapOfficeToSupplierView()
        {
            // Runs in the constructor so that the markup's elements exist before the control is
            // shown.
            this.InitializeComponent();
        }
    }
}
