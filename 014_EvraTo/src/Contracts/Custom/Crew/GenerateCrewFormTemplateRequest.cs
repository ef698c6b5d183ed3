/*
 * Bundles what is needed to produce one crew member's form: identity fields matching
 * FormTemplateCrewDetails, template id and file name, output switches, email and notification
 * content, delivery settings and a list of tag values. Every property is plainly settable, and
 * unset ones default to null or false.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.Custom.Crew
{
    public class GenerateCrewFormTemplateRequest
    {
        public string CrewId { get; set; }
        public string CrewPCN { get; set; }
        public bool IsDigitized { get; set; }
        public string CrewEmailAddress { get; set; }
        public string SetId { get; set; }
        public string DocumentTemplateId { get; set; }
        public string DocumentFileName { get; set; }
        /// <summary>
        /// The three output switches are independent bools, and nothing here stops several or none
        /// of them from being set.
        /// </summary>
        public bool SendMailAndNotify { get; set; }
        public bool PrintTemplate { get; set; }
        public bool PreviewTemplate { get; set; }
        public string DocumentScannedGroupId { get; set; }
        public EmailTemplateDetail EmailTemplateDetail { get; set; }
        public string NotificationTitle { get; set; }
        public string NotificationBody { get; set; }
        public string NotificationTypeId { get; set; }
        public string CloudActiveImplementation { get; set; }
        public string GeneratedFilePrefix { get; set; }
        public string SendGridApiAccessKey { get; set; }
        public string SendGridApiUrl { get; set; }
        public List<CrewFormTemplateTagDetails> FormTemplateTags { get; set; }
        public string TemplateSource { get; set; }
    }
}
