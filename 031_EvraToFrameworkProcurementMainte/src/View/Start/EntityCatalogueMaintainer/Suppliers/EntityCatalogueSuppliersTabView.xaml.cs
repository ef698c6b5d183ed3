/*
 * Code-behind for a WPF user control; the constructor only loads markup, so behavior comes from
 * XAML bindings.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Suppliers
{
    /// <summary>
    ///     Interaction logic for EntityCatalogueSuppliersTabView.xaml
    /// </summary>
    public partial class EntityCatalogueSuppliersTabView: UserControl
    {
        #region Constructor
        public EntityCatalogueSuppliersTabView()
        {
            // Builds the elements declared in the paired markup and wires up any names and event
            // handlers it declares.
            this.InitializeComponent();
        }
        #endregion
    }
}
