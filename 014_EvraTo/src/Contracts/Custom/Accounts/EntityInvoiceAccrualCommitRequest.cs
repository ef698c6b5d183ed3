namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// This class is used to maintain Entity Invoice Accrual  Commit Request
    /// </summary>
    public class EntityInvoiceAccrualCommitRequest
    {
        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> FromDate { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> ToDate { get; set; }
    }
}
