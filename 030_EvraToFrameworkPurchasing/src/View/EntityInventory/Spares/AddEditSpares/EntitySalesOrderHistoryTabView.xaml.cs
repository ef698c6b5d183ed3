namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddEditSpares
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EntitySalesOrderHistoryTabView.xaml
    /// </summary>
    public partial class EntitySalesOrderHistoryTabView : UserControl
    {
        /// <summary>
        /// Interaction logic for EntitySalesOrderHistoryTabView.xaml
        /// </summary>
        public EntitySalesOrderHistoryTabView()
        {
            // Creates the pending and delivered radio buttons and the sales order grid; named
            // fields are null before this line.
            this.InitializeComponent();
        }
    }
}
