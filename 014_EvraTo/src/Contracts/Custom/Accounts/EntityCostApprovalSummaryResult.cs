namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// This class is used to maintain  Entity Cost Approval Summary Result Details
    /// </summary>
    public class EntityCostApprovalSummaryResult
    {
        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AccountingCompanyName { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int InvoiceCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int NonCodedAcountCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int DisputeInvoiceCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int ThreeMonthsOlderInvoiceCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int AwaitingInvoiceCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int PendingAccountsCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int PendingCrewCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int ComparatorTotalCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int ComparatorDisputedCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int UnmactedInvoiceCount { get; set; }
    }
}
