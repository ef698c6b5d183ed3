/*
 * Bundles template data, an email template, template and assignment ids, a key string and two
 * send-mode flags into one request.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPolicyDocumentZipRequest
    {
        /// <summary>
        /// Typed as object, so its shape is only checked at run time by whatever reads it.
        /// </summary>
        public object ApiTemplateData { get; set; }

        public ShipSureEmail ShipSureEmailTemplate { get; set; }

        public string TemplateId { get; set; }

        public bool IsEmailSendFromSendGrid { get; set; }

        public bool IsSendUsingTemplate { get; set; }

        public string PolicyAssignmentSendGridApiKey { get; set; }

        public string PolicyAssignmentId { get; set; }
    }
}
