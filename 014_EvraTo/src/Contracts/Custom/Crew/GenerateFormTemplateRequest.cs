/*
 * Requests form generation for many crew at once: one template and one set of output switches
 * apply to each FormTemplateCrewDetails entry in CrewDetails, with optional lineup and scanned
 * group ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class GenerateFormTemplateRequest
    {
        public string DocumentTemplateId { get; set; }
        public string DocumentFileName { get; set; }
        /// <summary>
        /// Server to send mail & push notification
        /// </summary>
        public bool SendMailAndNotify { get; set; }
        public bool PrintTemplate { get; set; }
        public bool PreviewTemplate { get; set; }
        public string LineUpId { get; set; }
        public string DocumentScannedGroupId { get; set; }
        public string NotificationTypeId { get; set; }
        public List<FormTemplateCrewDetails> CrewDetails { get; set; }
    }
}
