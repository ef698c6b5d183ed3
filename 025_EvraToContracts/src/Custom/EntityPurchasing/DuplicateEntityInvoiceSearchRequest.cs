/*
 * Carries the identifiers for a duplicate invoice search as a serializable request. Only members
 * marked DataMember cross the wire, and every field is an optional string that may arrive null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class DuplicateEntityInvoiceSearchRequest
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
        [DataMember]
        public string UnMatchedInvoiceId { get; set; }
    }
}
