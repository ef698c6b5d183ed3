namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.AddToPurchaseBasket
{
    using System.Windows.Controls;

    public partial class PurchaseBasketWMNavigationView : UserControl
    {
        /// <summary>
        /// The basket's components, parts and commands come entirely from the XAML and bindings.
        /// </summary>
        public PurchaseBasketWMNavigationView()
        {
            this.InitializeComponent();
        }
    }
}
