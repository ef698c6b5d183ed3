/*
 * Describes how to reissue an order. It holds the order keys, CC recipients, flags for notes,
 * price, email use and agent inclusion, attachment document IDs and purchasing contacts.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class ReIssueOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public List<string> CcRecipients { get; set; }
        /// <summary>
        /// All flags are plain bools, so any flag the caller omits reads false.
        /// </summary>
        public bool IncludeOrderNotes { get; set; }
        public bool IncludeSupplierOrderNotes { get; set; }
        public bool IsEmailCommunication { get; set; }
        public bool IsIncludePrice { get; set; }
        /// <summary>
        /// The list members stay null until assigned, and consumers must handle null as well as
        /// empty lists.
        /// </summary>
        public List<string> AttachmentDocumentIds { get; set; }
        public bool IsIncludeAgentInEmail { get; set; }
        public List<string> PurchasingContacts { get; set; }
    }
}
