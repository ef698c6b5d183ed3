/*
 * Supplies the class half of a WPF user control whose content is defined entirely in its XAML
 * file.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Suppliers
{
    /// <summary>
    ///     Interaction logic for EntityAttachSupplierToCatalogueView.xaml
    /// </summary>
    public partial class EntityAttachSupplierToCatalogueView: UserControl
    {
        #region Constructor
        public EntityAttachSupplierToCatalogueView()
        {
            // Creates the markup-declared elements; without this call the control renders empty.
            this.InitializeComponent();
        }
        #endregion
    }
}
