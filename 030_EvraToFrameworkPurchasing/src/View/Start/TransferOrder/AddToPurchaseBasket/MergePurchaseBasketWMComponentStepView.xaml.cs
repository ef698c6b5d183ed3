using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.AddToPurchaseBasket
{
    /// <summary>
    /// The merge purchase basket wizard's component step: the main components to merge the basket items under.
    /// </summary>
    public partial class MergePurchaseBasketWMComponentStepView : UserControl
    {
        public MergePurchaseBasketWMComponentStepView()
        {
            InitializeComponent();
        }
    }
}
