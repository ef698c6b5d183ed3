/*
 * Request to send a support mail to a list of site ids using a template, with a draft flag, CC
 * text, a subject and a body. The template travels in JSON as its enum member name, and the site
 * list stays null if omitted.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class SupportMailSendRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public SupportMailTemplates supportMailTemplates { get; set; }
        public List<int> siteIds { get; set; }
        public bool isDrafted { get; set; }
        public string MailCC { get; set; }
        public string MailSubject { get; set; }
        public string MailContext { get; set; }
    }
}
