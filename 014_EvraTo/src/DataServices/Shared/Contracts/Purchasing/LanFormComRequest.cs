/*
 * Request naming a landing form, CC recipients and attachment ids. Both lists stay null unless
 * set, and the flag defaults to false.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class LanFormComRequest
    {
        public string LandingFormId { get; set; }
        public List<string> CcRecipients { get; set; }
        public bool IsEmailCommunication { get; set; }
        public List<string> AttachmentDocumentIds { get; set; }
    }
}
