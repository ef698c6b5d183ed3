/*
 * Holds no logic: the WPF user control's constructor only calls InitializeComponent to load its
 * markup.
 */
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddToPurchaseBasket
{
    using System.Windows.Controls;

    public partial class EntMergePurchaseBasketItemView : UserControl
    {
        public EntMergePurchaseBasketItemView()
        {
            InitializeComponent();
        }
    }
}
