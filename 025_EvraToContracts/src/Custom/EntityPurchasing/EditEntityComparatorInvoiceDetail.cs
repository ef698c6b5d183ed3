/*
 * Holds the editable header values of an invoice in the comparator as a data contract. Amounts,
 * dates and payment terms are nullable, so a value left out of the payload deserializes as null
 * rather than as zero or a default date.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EditEntityComparatorInvoiceDetail
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string OrderNumber { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public string ReferenceNumber { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public string InvoiceIdentifier { get; set; }
        [DataMember]
        public string InvoiceSupplierName { get; set; }
        [DataMember]
        public string InvoiceSupplierId { get; set; }
        [DataMember]
        public string EttId { get; set; }
        [DataMember]
        public decimal? TotalAmount { get; set; }
        [DataMember]
        public int? PaymentTerms { get; set; }
        /// <summary>
        /// CoyCurrency sits beside Currency as a separate string, and the contract does nothing to
        /// convert or relate the two.
        /// </summary>
        [DataMember]
        public string CoyCurrency { get; set; }
        [DataMember]
        public string CustomerCmpId { get; set; }
    }
}
