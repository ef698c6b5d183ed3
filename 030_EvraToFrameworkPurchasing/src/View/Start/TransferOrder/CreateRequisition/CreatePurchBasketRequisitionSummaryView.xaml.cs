/*
 * Code-behind for a WPF user control; its visual content comes from the paired XAML, which the
 * constructor loads.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.CreateRequisition {
    
    
    /// <summary>
    /// CreatePurchBasketRequisitionSummaryView
    /// </summary>
    public partial class CreatePurchBasketRequisitionSummaryView : System.Windows.Controls.UserControl {

        /// <summary>
        /// CreatePurchBasketRequisitionSummaryView
        /// </summary>
        public CreatePurchBasketRequisitionSummaryView() {
            // Builds the elements declared in XAML, so named elements stay unset until this call
            // returns.
            this.InitializeComponent();
        }
    }
}
