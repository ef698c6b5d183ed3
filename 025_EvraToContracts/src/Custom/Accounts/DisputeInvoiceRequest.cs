/*
 * Dispute details for one invoice: the invoice and vessel, a single recipient given by user,
 * company, email and name, a list of CC recipients, a reason, and IsDisputeResolved, which reads
 * as false when omitted.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class DisputeInvoiceRequest
    {
        [DataMember]
        public string InvoiceHeaderId { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public string RecipientUserId { get; set; }
        [DataMember]
        public string RecipientCompanyId { get; set; }
        [DataMember]
        public string RecipientEmail { get; set; }
        [DataMember]
        public string RecipientName { get; set; }
        [DataMember]
        public List<string> CCRecipients { get; set; }
        [DataMember]
        public string Reason { get; set; }
        [DataMember]
        public bool IsDisputeResolved { get; set; }
    }
}
