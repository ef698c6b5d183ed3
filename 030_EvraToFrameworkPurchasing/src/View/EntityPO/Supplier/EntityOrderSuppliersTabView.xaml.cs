using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.Supplier
{
    /// <summary>
    /// The entity order's suppliers tab: the view of EntityOrderSuppliersTabViewModel (its name pair), which shows the tab through EntityOrderSupplierTabView.
    /// </summary>
    public partial class EntityOrderSuppliersTabView : UserControl
    {
        public EntityOrderSuppliersTabView()
        {
            InitializeComponent();
        }
    }
}
