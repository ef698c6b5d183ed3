/*
 * Code-behind for a dialog whose appearance and bindings all live in its markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails.Details
{
    /// <summary>
    /// Interaction logic for FundReqRecievePaymentDialogView.xaml
    /// </summary>
    public partial class FundReqRecievePaymentDialogView
    {
        public FundReqRecievePaymentDialogView()
        {
            // Builds the element tree from markup; named elements are null before this runs.
            InitializeComponent();
        }
    }
}
