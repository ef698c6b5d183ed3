/*
 * Code-behind whose constructor only builds the view laid out in its markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails.AuditLog
{
    /// <summary>
    /// Interaction logic for FundReqDetAuditLogTabView.xaml
    /// </summary>
    public partial class FundReqDetAuditLogTabView
    {
        public FundReqDetAuditLogTabView()
        {
            // Creates the markup's elements; any code touching them must come after this call.
            InitializeComponent();
        }
    }
}
