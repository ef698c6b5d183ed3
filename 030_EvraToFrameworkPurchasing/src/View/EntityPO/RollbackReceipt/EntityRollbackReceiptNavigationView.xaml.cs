namespace EvraTo.Framework.Purchasing.View.EntityPO.RollbackReceipt
{
    using System.Windows.Controls;

    public partial class EntityRollbackReceiptNavigationView : UserControl
    {
        /// <summary>
        /// The received lines to roll back and the command come entirely from the XAML and bindings.
        /// </summary>
        public EntityRollbackReceiptNavigationView()
        {
            this.InitializeComponent();
        }
    }
}
