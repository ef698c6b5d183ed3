using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class ShipSureEmail
    {
        public string BodyType { get; set; }
        public List<string> Recipients { get; set; }
        public List<string> CcRecipients { get; set; }
        public string BccRecipients { get; set; }
        public string Subject { get; set; }
        public string EmailBody { get; set; }
        public string EmailTemplate { get; set; }
    }
}
