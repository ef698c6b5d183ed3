/*
 * Criteria for finding possible duplicate invoices: accounting company, order number, supplier,
 * reference number, an invoice header id and a comparator id. All are strings, so an omitted
 * criterion arrives as null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class DuplicateInvoiceSearchRequest
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string OrderNumber { get; set; }
        [DataMember]
        public string SupplierId { get; set; }
        [DataMember]
        public string ReferenceNumber { get; set; }
        [DataMember]
        public string InvoiceHeaderId { get; set; }

        [DataMember]
        public string InvoiceComparatorId { get; set; }
    }
}
