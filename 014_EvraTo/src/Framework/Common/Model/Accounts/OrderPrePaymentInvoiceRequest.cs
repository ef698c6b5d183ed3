namespace EvraTo.Framework.Common.Model.Accounts
{

    /// <summary>
    /// OrderPrePaymentInvoiceRequest class.
    /// </summary>
    public class OrderPrePaymentInvoiceRequest
    {
        /// <summary>
        /// Gets or sets AccountingCompanyIdentifier.
        /// </summary>
        public string AccountingCompanyIdentifier { get; set; }

        /// <summary>
        /// Gets or sets OrderNumber.
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets or sets InvoiceComparatorIdentifier.
        /// </summary>
        public string InvoiceComparatorIdentifier { get; set; }

        /// <summary>
        /// Gets or sets Voucher.
        /// </summary>
        public string Voucher { get; set; }
    }
}
