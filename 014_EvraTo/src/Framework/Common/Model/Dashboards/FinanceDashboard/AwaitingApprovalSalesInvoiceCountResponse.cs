/*
 * Holds an awaiting-approval sales invoice count and USD total; either may be null.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class AwaitingApprovalSalesInvoiceCountResponse
    {
        public int? AwaitingApprovalSalesInvoicesCnt { get; set; }
        public decimal? AwaitingApprovalSalesAllAmountUSD { get; set; }

    }
}
