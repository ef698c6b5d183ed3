/*
 * WPF user control code-behind holding no logic of its own; the constructor only loads the paired
 * XAML markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.CreateRequisition {
    
    
    /// <summary>
    /// CreatePurchBasketRequisitionView
    /// </summary>
    public partial class CreatePurchBasketRequisitionView : System.Windows.Controls.UserControl {

        /// <summary>
        /// CreatePurchBasketRequisitionView
        /// </summary>
        public CreatePurchBasketRequisitionView() {
            // Must run first in the constructor, because XAML-declared elements exist only after
            // it.
            this.InitializeComponent();
        }
    }
}
