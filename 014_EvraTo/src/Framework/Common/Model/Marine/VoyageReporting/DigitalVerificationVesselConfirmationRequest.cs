/*
 * Carries a crew member's confirmation of one sea passage event's verification: identifiers, who
 * verified, remarks, attribute values, synopsis and comment lists, and a draft switch, with no
 * behavior.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request containing confirmation details for digital verification by a vessel crew,
    /// including vessel identifiers, verification metadata, and verification attributes.
    /// </summary>
    public class DigitalVerificationVesselConfirmationRequest
    {
        public string? VesselId { get; set; }
        public string? SpaId { get; set; }
        public string? EnhancedNoonReportId { get; set; }
        public string? CrwIdVerifiedBy { get; set; }
        public string? CrwIdTpVerifiedBy { get; set; }
        public string? RnkIdVerifiedBy { get; set; }
        public string? VerificationRemarks { get; set; }
        /// <summary>
        /// All three lists are nullable, so both null and an empty list are states a consumer must
        /// handle.
        /// </summary>
        public List<DigitalVerificationDetailResponse>? DigitalVerificationAttributes { get; set; }
        public List<SeaPassageNoonSynopsisDetail>? NavigationSynopsisDetails { get; set; }
        public List<NoonReportCommentDetail>? NoonReportCommentDetails { get; set; }
        /// <summary>
        /// The comparison report travels as a single string; this model gives it no structure.
        /// </summary>
        public string? ComparisionReportDetails { get; set; }
        public string? PsfId { get; set; }
        public string? DvrId { get; set; }
        /// <summary>
        /// This defaults to false, so a request that omits it carries the same value as an explicit
        /// non-draft.
        /// </summary>
        public bool IsDraftMode { get; set; }
        public string? VesselMasterComment { get; set; }
    }
}
