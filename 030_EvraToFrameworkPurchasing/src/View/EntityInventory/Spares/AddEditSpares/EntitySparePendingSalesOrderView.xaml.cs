namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddEditSpares
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// This view shows the pending sales orders for a given
    /// part/spare/entityid
    /// </summary>
    public partial class EntitySparePendingSalesOrderView : UserControl
    {
        /// <summary>
        /// This view shows the pending sales orders for a given
        /// part/spare/entityid
        /// </summary>
        public EntitySparePendingSalesOrderView()
        {
            // Loads the pending sales order grid and cancel button; the QTY and delivery date
            // header TextBlocks are created here.
            this.InitializeComponent();
        }
    }
}
