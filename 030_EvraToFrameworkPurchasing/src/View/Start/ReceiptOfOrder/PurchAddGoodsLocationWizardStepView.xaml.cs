/*
 * Code-behind that only loads the XAML-defined view and adds no logic.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ReceiptOfOrder
{
    public partial class PurchAddGoodsLocationWizardStepView
    {
        public PurchAddGoodsLocationWizardStepView()
        {
            InitializeComponent();
        }
    }
}
