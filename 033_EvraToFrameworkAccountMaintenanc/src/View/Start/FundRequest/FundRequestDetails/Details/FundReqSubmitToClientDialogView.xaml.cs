/*
 * Code-behind for a dialog that only constructs the interface declared in its markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails.Details
{
    /// <summary>
    /// Interaction logic for FundReqSubmitToClientDialogView.xaml
    /// </summary>
    public partial class FundReqSubmitToClientDialogView
    {
        public FundReqSubmitToClientDialogView()
        {
            // Creates the markup's elements and connects named fields; must precede using them.
            InitializeComponent();
        }
    }
}
