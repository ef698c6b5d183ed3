/*
 * Result of an invoice delete: an overall success flag, the ids that failed, and a single reason
 * string rather than one per failed id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class DeleteInvoiceResponse
    {
        [DataMember]
        public bool IsSuccessullyDeleted { get; set; }
        [DataMember]
        public List<string> FailedInvoiceIds { get; set; }
        [DataMember]
        public string FailureReason { get; set; }
    }
}
