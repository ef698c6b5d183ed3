#pragma warning disable CS1591
#pragma warning disable SA1648
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddEditSpares
{
    using System.Windows.Controls;

    /// <summary>
    /// This view shows the pending orders for a given part/spare/entityid
    /// </summary>
    public partial class EntitySparePendingOrderView : UserControl
    {
        /// <summary>
        /// This view shows the pending orders for a given part/spare/entityid
        /// </summary>
        public EntitySparePendingOrderView()
        {
            // Loads the same grid and button layout used by the pending sales order view; the
            // named fields are assigned only by this call.
            this.InitializeComponent();
        }
    }
}
