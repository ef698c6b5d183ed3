/*
 * Carries the freight order to issue, by accounting company and number, with notes, email, agent
 * and reissue flags, attached document ids and copy recipients.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class IssueFreightOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public bool IncludeOrderNotes { get; set; }
        public bool IsEmailCommunicationSelected { get; set; }
        public List<string> AttachmentDocumentsId { get; set; }
        public bool IncludeAgent { get; set; }
        public List<string> CcRecipients { get; set; }
        public bool IsReissueOrder { get; set; }
    }
}
