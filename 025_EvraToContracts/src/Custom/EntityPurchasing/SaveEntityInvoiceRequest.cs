/*
 * Carries an invoice to be saved against an order: company, supplier, currency, amounts, supplier
 * reference, date, source and a final-invoice flag.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class SaveEntityInvoiceRequest
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string OrderNumber { get; set; }

        [DataMember]
        public string SupplierId { get; set; }

        [DataMember]
        public string SupplierName { get; set; }

        [DataMember]
        public string CurrencyId { get; set; }

        /// <summary>
        /// GoodsAmount is required and non-nullable, while freight and the four tax amounts are
        /// nullable, so null means the charge does not apply rather than a zero charge.
        /// </summary>
        [DataMember]
        public decimal GoodsAmount { get; set; }

        [DataMember]
        public decimal? FreightAmount { get; set; }

        [DataMember]
        public decimal? Tax1Amount { get; set; }

        [DataMember]
        public decimal? Tax2Amount { get; set; }

        [DataMember]
        public decimal? Tax3Amount { get; set; }

        [DataMember]
        public decimal? Tax4Amount { get; set; }

        [DataMember]
        public string SupplierReferenceNumber { get; set; }

        /// <summary>
        /// Non-nullable, so a missing date arrives as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime InvoiceDate { get; set; }

        [DataMember]
        public string Source { get; set; }

        /// <summary>
        /// IsFinalInvoice is a plain bool and defaults to false when not sent.
        /// </summary>
        [DataMember]
        public bool IsFinalInvoice { get; set; }
    }
}
