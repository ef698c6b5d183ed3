/*
 * Returns the identifiers produced by saving an invoice, a voucher number and a flag telling
 * whether an invoice header was created.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class SaveEntityInvoiceResponse
    {
        [DataMember]
        public string InvoiceIdentifier { get; set; }

        [DataMember]
        public bool IsCreatedInInvoiceHeader { get; set; }

        [DataMember]
        public string InvoiceDocumentIdentifier { get; set; }

        [DataMember]
        public string VoucherNumber { get; set; }
    }
}
