/*
 * An email to send: its body type, the to, cc and bcc recipient lists, subject, body text and an
 * email template taken from the shared enumerations.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class ShipSureEmail
    {
        public EmailBodyType BodyType { get; set; }
        public List<string> Recipients { get; set; }
        public List<string> CcRecipients { get; set; }
        public List<string> BccRecipients { get; set; }
        public string Subject { get; set; }
        public string EmailBody { get; set; }
        public EmailTemplate EmailTemplate { get; set; }
    }
}
