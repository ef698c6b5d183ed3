/*
 * Request pairing a user identifier with a CoyId for awaiting-approval sales invoices.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class AwaitingApprovalSalesInvoicesRequest
    {
        public string UserIdentifier { get; set; }

        public string CoyId { get; set; }
    }
}
