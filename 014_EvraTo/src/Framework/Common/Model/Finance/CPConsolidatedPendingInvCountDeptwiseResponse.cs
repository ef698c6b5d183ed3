/*
 * One row of pending invoice counts for an accounting company, keyed by Identifier and
 * Description, with one integer per team: accounts, crew, QA and technical. Counts read as zero
 * when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CPConsolidatedPendingInvCountDeptwiseResponse
    {
        public string AccountingCompanyId { get; set; }
        public string Identifier { get; set; }
        public string Description { get; set; }
        public int TotalPendingInvoiceAccounts { get; set; }
        public int TotalPendingInvoiceCrew { get; set; }
        public int TotalPendingInvoicesQA { get; set; }
        public int TotalPendingInvoicesTechnical { get; set; }
    }
}
