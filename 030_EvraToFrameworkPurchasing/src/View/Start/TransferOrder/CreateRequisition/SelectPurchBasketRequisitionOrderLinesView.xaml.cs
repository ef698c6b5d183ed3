/*
 * WPF code-behind for a user control whose layout lives in the paired XAML markup; construction
 * only loads that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.CreateRequisition
{
    /// <summary>
    /// Interaction logic for SelectPurchBasketRequisitionOrderLinesView.xaml
    /// </summary>
    public partial class SelectPurchBasketRequisitionOrderLinesView : UserControl
    {
        public SelectPurchBasketRequisitionOrderLinesView()
        {
            // Builds the XAML-declared elements; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
