/*
 * Code-behind for a WPF user control whose constructor only loads the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReceiptOfOrder
{
    public partial class PurchAddGoodsQuantityWizardStepView : UserControl
    {
        public PurchAddGoodsQuantityWizardStepView()
        {
            InitializeComponent();
        }
    }
}
