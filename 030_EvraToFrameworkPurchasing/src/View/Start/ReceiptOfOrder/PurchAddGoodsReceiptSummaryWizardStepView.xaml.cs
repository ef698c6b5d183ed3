/*
 * Code-behind for a WPF user control whose only logic is loading its XAML markup when it is
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReceiptOfOrder
{
    /// <summary>
    /// Interaction logic for PurchAddGoodsReceiptSummaryWizardStepView.xaml
    /// </summary>
    public partial class PurchAddGoodsReceiptSummaryWizardStepView : UserControl
    {
        public PurchAddGoodsReceiptSummaryWizardStepView()
        {
            // Loads the markup before the control is used.
            InitializeComponent();
        }
    }
}
