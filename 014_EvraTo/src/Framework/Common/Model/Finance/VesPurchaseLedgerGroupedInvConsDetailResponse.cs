namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Data from VES_PurchaseLedgerGroupedInvConsDetail result set
    /// </summary>
    public class VesPurchaseLedgerGroupedInvConsDetailResponse
    {
        /// <summary>
        /// SupplierId
        /// </summary>
        public string SupplierId { get; set; }

        /// <summary>
        /// Supplier
        /// </summary>
        public string Supplier { get; set; }

        /// <summary>
        /// No of invoices
        /// </summary>
        public int NoOfInvoices { get; set; }

        /// <summary>
        /// Currency ID
        /// </summary>
        public string CurrencyID { get; set; }

        /// <summary>
        /// Total amount
        /// </summary>
        public decimal? TotalAmount { get; set; }

        /// <summary>
        /// Total base amount
        /// </summary>
        public decimal? TotalBaseAmount { get; set; }

        /// <summary>
        /// Last payment date
        /// </summary>
        public System.DateTime? LastPaymentDate { get; set; }
    }
}
