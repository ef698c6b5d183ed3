/*
 * Describes an invoice that is not yet matched to an order. It holds the order, its supplier and
 * currency next to the invoice's own supplier and currency, plus totals, dates, journal type,
 * source and priority.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class UnmatchedComparatorInvoiceDetail
    {
        [DataMember]
        public string UmiId { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string AccountingCompanyName { get; set; }

        [DataMember]
        public string EpoOrderNo { get; set; }

        [DataMember]
        public string PsoId { get; set; }

        [DataMember]
        public string PoStatusDescription { get; set; }

        [DataMember]
        public string UmiSupplierId { get; set; }

        [DataMember]
        public string InvoiceCurrency { get; set; }

        [DataMember]
        public string OrderCurrency { get; set; }

        /// <summary>
        /// TotalAmount is in the invoice currency, and TotalAmountUSD holds the same total in US
        /// dollars; either can be null.
        /// </summary>
        [DataMember]
        public decimal? TotalAmount { get; set; }

        [DataMember]
        public decimal? TotalAmountUSD { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so unset values arrive as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime InvoiceDate { get; set; }

        [DataMember]
        public DateTime DueDate { get; set; }

        [DataMember]
        public string JournalType { get; set; }

        [DataMember]
        public string DocumentId { get; set; }

        /// <summary>
        /// POSupplierId and POSupplier come from the order, and UmiSupplierId and InvoiceSupplier
        /// from the invoice, so a receiver can compare the two.
        /// </summary>
        [DataMember]
        public string POSupplierId { get; set; }

        [DataMember]
        public string POSupplier { get; set; }

        [DataMember]
        public string InvoiceSupplier { get; set; }

        [DataMember]
        public string JournalTypeDescription { get; set; }

        /// <summary>
        /// Nullable credit days; null means the supplier has no credit term recorded.
        /// </summary>
        [DataMember]
        public int? SupplierCreditDays { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public string PatIdPriority { get; set; }
    }
}
