namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.AddToPurchaseBasket
{
    using System.Windows.Controls;

    public partial class MergePurchaseBasketWMItemView : UserControl
    {
        /// <summary>
        /// The merge wizard's steps and buttons come entirely from the XAML and bindings.
        /// </summary>
        public MergePurchaseBasketWMItemView()
        {
            this.InitializeComponent();
        }
    }
}
