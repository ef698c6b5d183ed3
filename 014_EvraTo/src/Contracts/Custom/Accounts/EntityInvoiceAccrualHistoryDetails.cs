namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// This class is used to maintain Entity Invoice Accrual History Details
    /// </summary>
    public class EntityInvoiceAccrualHistoryDetails
    {
        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> AccrualDate { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public bool IsCommit { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string EADID { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string ProcessedBy { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> ProcessedOn { get; set; }

        /// <summary>
        /// Gets or sets the cloud document ids.
        /// </summary>
        /// <value>
        /// The cloud document ids.
        /// </value>
        public string CloudDocumentIds { get; set; }
    }
}
