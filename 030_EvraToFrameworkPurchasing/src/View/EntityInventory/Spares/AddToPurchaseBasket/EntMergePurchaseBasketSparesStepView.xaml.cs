/*
 * Bare WPF code-behind whose constructor runs InitializeComponent so the controls declared in XAML
 * exist.
 */
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddToPurchaseBasket
{
    using System.Windows.Controls;

    public partial class EntMergePurchaseBasketSparesStepView : UserControl
    {
        public EntMergePurchaseBasketSparesStepView()
        {
            InitializeComponent();
        }
    }
}
