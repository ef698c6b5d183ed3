/*
 * Per accounting company counts in five states: draft, awaiting approval, approved, issued and
 * rejected; each int defaults to zero.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesQuoteOrderInvStatusCountResponse
    {
        public string AccountingCompanyId { get; set; }
        public string AccountingCompanyName { get; set; }
        public int DraftCount { get; set; }
        public int AwaitingApprovalCount { get; set; }
        public int ApprovedCount { get; set; }
        public int IssuedCount { get; set; }
        public int RejectedCount { get; set; }
    }
}
