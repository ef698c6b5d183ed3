/*
 * Holds the figures for one accounting company's card on the accounts payable overview as plain
 * settable properties with no logic of its own. The vessel and crew overview card wrappers both
 * carry it as their Entity. Every count starts at zero until the data source sets it.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One accounting company's card on the accounts payable overview: its invoice counts per
    /// stage (posting, payment, cost approval, departments, comparator, commitments, agents).
    /// </summary>
    public class AccountsPayableLandingPageItem
    {
        /// <summary>
        /// Identifier and AccountingCompanyId are separate properties; nothing here keeps them
        /// equal or derives one from the other.
        /// </summary>
        public string Identifier { get; set; }
        public string AccountingCompanyId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The company's currency as the data source sends it; the class neither checks nor
        /// converts it.
        /// </summary>
        public string CoyCurrency { get; set; }
        public int AvailableForPostingCount { get; set; }
        public int SelectForPaymentCount { get; set; }
        public int ConfirmPaymentCount { get; set; }
        public int FinalisePaymentCount { get; set; }
        public int DiscountedInvoiceCount { get; set; }
        /// <summary>
        /// Each total is set on its own. Nothing in the class makes a total equal to the sum of its
        /// pending, disputed, awaiting or group counts.
        /// </summary>
        public int CostApprovalTotalCount { get; set; }
        public int CostApprovalPendingCount { get; set; }
        public int CostApprovalDisputedCount { get; set; }
        public int CostApprovalAwaitingCount { get; set; }
        public int CostApprovalGroupCount { get; set; }
        public int AccountsCount { get; set; }
        public int CrewCount { get; set; }
        public int TechnicalCount { get; set; }
        public int QualityAssuranceCount { get; set; }
        public int ComparatorTotalCount { get; set; }
        public int ComparatorDisputedCount { get; set; }
        public int CommitmentTotalCount { get; set; }
        public int CommitmentPendingCount { get; set; }
        public int CommitmentDisputedCount { get; set; }
        public int CommitmentAwaitingCount { get; set; }
        public int CommitmentDraftCount { get; set; }
        public int AgentAdvancesTotalCount { get; set; }
        public int AgentAdvancesPendingCount { get; set; }
        public int AgentAdvancesDisputedCount { get; set; }
        public int AgentAdvancesAwaitingCount { get; set; }
        public int AgentInvoicesTotalCount { get; set; }
        public int AgentInvoicesPendingCount { get; set; }
        public int AgentInvoicesDisputedCount { get; set; }
        public int AgentInvoicesAwaitingCount { get; set; }
    }
}
