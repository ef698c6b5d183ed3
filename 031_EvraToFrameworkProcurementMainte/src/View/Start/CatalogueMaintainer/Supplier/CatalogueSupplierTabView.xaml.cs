/*
 * Provides the code-behind for a WPF user control whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Supplier
{
    /// <summary>
    /// Interaction logic for CatalogueSupplierTabView.xaml
    /// </summary>
    public partial class CatalogueSupplierTabView : UserControl
    {
        public CatalogueSupplierTabView()
        {
            // Builds the control's content from its XAML, which the generated partial class
            // connects.
            InitializeComponent();
        }
    }
}
