namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddEditSpares
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// This view shows the completed ordelines for a given partid
    /// </summary>
    public partial class EntityPartPurchaseReceiptDialogView : UserControl
    {
        /// <summary>
        /// This view shows the completed ordelines for a given partid
        /// </summary>
        public EntityPartPurchaseReceiptDialogView()
        {
            // Loads the toolbar, receipted lines grid and cancel button; the column header
            // TextBlocks exist only after this call.
            this.InitializeComponent();
        }
    }
}
