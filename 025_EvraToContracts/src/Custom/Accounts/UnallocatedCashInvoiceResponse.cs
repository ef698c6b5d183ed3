/*
 * Returns the voucher number and document id for an unallocated cash invoice, both as strings that
 * may be null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class UnallocatedCashInvoiceResponse
    {
        [DataMember]
        public string VoucherNumber { get; set; }
        [DataMember]
        public string DocumentId { get; set; }
        
    }
}
