/*
 * WCF data contract holding an email body and subject, a SendGrid template id, and a nullable flag
 * for sending through SendGrid.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class EmailTemplateDetail
    {
        [DataMember]
        public string EmailBody { get; set; }

        [DataMember]
        public string EmailSubject { get; set; }

        [DataMember]
        public string SendGridTemplateId { get; set; }

        [DataMember]
        public bool? IsSendUsingSendGrid { get; set; }
    }
}
