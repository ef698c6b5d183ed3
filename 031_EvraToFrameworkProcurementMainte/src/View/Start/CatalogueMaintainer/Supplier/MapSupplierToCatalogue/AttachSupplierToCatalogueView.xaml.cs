/*
 * Code-behind for a WPF user control; everything it displays is declared in the matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Supplier.MapSupplierToCatalogue
{
    /// <summary>
    /// Interaction logic for AttachSupplierToCatalogueView.xaml
    /// </summary>
    public partial class AttachSupplierToCatalogueView : UserControl
    {
        public AttachSupplierToCatalogueView()
        {
            // Loads the XAML and connects any named elements to generated fields; without this
            // call the control stays blank.
            this.InitializeComponent();
        }
    }
}
