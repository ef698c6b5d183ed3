using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Note (memo) added to an order; MemoEmailParameters left null means no e-mail is sent.
    /// </summary>
    public class EntityOrderNoteRequest
    {
        /// <summary>
        /// This option parameter is used if in case user wants sent email 
        /// </summary>
        public MemoEmailParameters MemoEmailParameters { get; set; }
        /// <summary>
        /// Accounting company that owns the order; used together with OrderNo to find the order.
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// primary key
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// Memo category id; the response echoes it back.
        /// </summary>
        public string CategoryId { get; set; }
        /// <summary>
        /// User id
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// comapny Id
        /// </summary>
        public string CompanyId { get; set; }
        /// <summary>
        /// UserId or CompanyId
        /// </summary>
        public string MemoTo { get; set; }

        /// <summary>
        /// Memo Title.
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Memo Notes
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Id of the memo this one answers; leave null for a new thread.
        /// </summary>
        public string RepliedToMemoId { get; set; }

        /// <summary>
        /// Role the user acted under when writing the note.
        /// </summary>
        public string RoleIdentifier { get; set; }

        /// <summary>
        /// optional
        /// </summary>
        public string SupplierOrderId { get; set; }
        /// <summary>
        /// this is used to track purchase justification note. 
        /// if this field is specified that that means memo is for purchase justification.
        /// </summary>
        public string Justification { get; set; }
        /// <summary>
        /// this is used to track over budget.
        /// if this flag is set as true that that means budget limit on account has exceeded.
        /// </summary>
        public bool? IsBudgetExceed { get; set; }
    }
}
