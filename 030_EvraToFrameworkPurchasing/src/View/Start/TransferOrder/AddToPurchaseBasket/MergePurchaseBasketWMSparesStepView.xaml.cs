using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.AddToPurchaseBasket
{
    /// <summary>
    /// The merge purchase basket wizard's spares step: the basket items to merge.
    /// </summary>
    public partial class MergePurchaseBasketWMSparesStepView : UserControl
    {
        public MergePurchaseBasketWMSparesStepView()
        {
            InitializeComponent();
        }
    }
}
