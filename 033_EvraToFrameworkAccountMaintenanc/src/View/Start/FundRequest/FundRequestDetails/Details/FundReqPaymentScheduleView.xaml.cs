/*
 * Code-behind with no logic; everything shown comes from the paired markup definition.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails.Details
{
    /// <summary>
    /// Interaction logic for FundReqPaymentScheduleView.xaml
    /// </summary>
    public partial class FundReqPaymentScheduleView
    {
        public FundReqPaymentScheduleView()
        {
            // Loads the markup and creates its elements; without it nothing is displayed.
            InitializeComponent();
        }
    }
}
