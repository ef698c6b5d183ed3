/*
 * Holds invoice tallies for one accounting company, identified by id plus an identifier and
 * description for display. The counts are split by status (pending, disputed, awaiting approval),
 * group invoices, invoices older than three months and drafts, alongside an overall total. Each
 * count is a plain int, so a member left unset arrives as 0 rather than null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class APCostApprovalLandingPageResponse
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int TotalInvoices { get; set; }

        [DataMember]
        public int TotalPendingInvoices { get; set; }

        [DataMember]
        public int TotalDisputedInvoices { get; set; }

        [DataMember]
        public int TotalAwaitingApprovalInvoices { get; set; }

        [DataMember]
        public int TotalGroupInvoices { get; set; }

        [DataMember]
        public int ThreeMonthsOlderInvoiceCount { get; set; }

        [DataMember]
        public int DraftInvoiceCount { get; set; }
    }
}
