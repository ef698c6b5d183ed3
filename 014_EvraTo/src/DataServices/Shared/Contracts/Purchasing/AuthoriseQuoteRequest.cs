/*
 * Carries the input for authorising a quote: the account, a justification and its reason id, an
 * accrual amount, a budget exclusion flag, supplier feedback, auxiliaries, an authorisation
 * reason, and the order and supplier order ids.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class AuthoriseQuoteRequest
    {
        public string AccountId { get; set; }
        public string JustificationComment { get; set; }
        public int? JustificationReasonId { get; set; }
        /// <summary>
        /// A non-nullable decimal, so an omitted accrual reads as 0, not null.
        /// </summary>
        public decimal Accruals { get; set; }
        /// <summary>
        /// Nullable, unlike IsFeedbackRequired, so "not given" stays distinct from false.
        /// </summary>
        public bool? IsExcludeBudget { get; set; }
        public string FeedbackReasonDescription { get; set; }
        public string FeedbackComments { get; set; }
        public string FeedbackSupplierOrderId { get; set; }
        public bool IsFeedbackRequired { get; set; }
        public EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail Auxiliaries { get; set; }
        public string OrdAuthReasonDesc { get; set; }
        public string PatIdAuthReason { get; set; }
        public string OrderId { get; set; }
        public string SupplierOrderId { get; set; }
    }
}
