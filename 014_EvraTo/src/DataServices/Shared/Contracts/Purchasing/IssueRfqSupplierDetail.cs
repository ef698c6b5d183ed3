using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// One supplier an RFQ is issued to: its supplier order, whether it is emailed, the copies,
    /// attached documents and purchasing contacts, and the incoterm.
    /// </summary>
    public class IssueRfqSupplierDetail
    {
        public string SupplierOrderId { get; set; }
        public bool SendEmail { get; set; }
        public List<string> CcRecipients { get; set; }
        public List<string> AttachedDocumentIds { get; set; }
        public List<string> PurchasingContacts { get; set; }
        public string ItsId { get; set; }
    }
}
