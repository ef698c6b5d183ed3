/*
 * WPF user control with no code of its own: construction loads the XAML, nothing more.
 */
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddToPurchaseBasket
{
    using System.Windows.Controls;

    public partial class EntMergePurchaseBasketComponentStepView : UserControl
    {
        public EntMergePurchaseBasketComponentStepView()
        {
            InitializeComponent();
        }
    }
}
