/*
 * Bundles a crew document, the CrewDocumentStatus to verify it with, an optional archive-expired
 * flag that stays null when omitted, and a tracker request.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using global::EvraTo.Contracts.Custom.Crew;
    using global::EvraTo.DataServices.Shared.Enumerations.Crew;

    public class VerifyUserTaskDocumentRequest
    {
        public CrewDocumentDetails CrewDocumentDetails { get; set; }
        public CrewDocumentStatus DocumentStatus { get; set; }
        public bool? ArchiveExpiredDocuments { get; set; }
        public DocumentVerificationTrackerRequest TrackerRequest { get; set; }
    }
}
