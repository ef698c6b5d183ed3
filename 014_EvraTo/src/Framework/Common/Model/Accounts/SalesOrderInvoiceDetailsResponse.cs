namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;


    /// <summary>
    /// SalesOrderInvoiceDetailsResponse class.
    /// </summary>
    public class SalesOrderInvoiceDetailsResponse
    {
        /// <summary>
        /// Gets or sets InvoiceId.
        /// </summary>
        public string InvoiceId { get; set; }

        /// <summary>
        /// Gets or sets CustomerId.
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// Gets or sets CustomerName.
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// Gets or sets Currency.
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Gets or sets Amount.
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets InvoiceDate.
        /// </summary>
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// Gets or sets InvoiceFinalStatus.
        /// </summary>
        public string InvoiceFinalStatus { get; set; }

        /// <summary>
        /// Gets or sets InvoiceNumber.
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Gets or sets VoucherNumber.
        /// </summary>
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Gets or sets VesselPONumber.
        /// </summary>
        public string VesselPONumber { get; set; }

        /// <summary>
        /// Gets or sets InhStatus.
        /// </summary>
        public int? InhStatus { get; set; }

        /// <summary>
        /// Gets or sets Attribute.
        /// </summary>
        public int Attribute { get; set; }

        /// <summary>
        /// Gets or sets BankId.
        /// </summary>
        public string BankId { get; set; }
    }
}
