/*
 * Read model for one event's verification history. It covers crew-side verification, office
 * approval, reopen details, additional vessel information, status text, and the attribute list,
 * which uses the same element type as DigitalVerificationVesselConfirmationRequest's attributes.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents the verification detail of an event, including vessel verification, office approval,
    /// reopen information, additional vessel information, and verification attribute details.
    /// </summary>
    public class EventVerificationDetailResponse
    {
        public string? VerificationRemarks { get; set; }
        public DateTime? VerifiedOn { get; set; }
        public string? CrwForeName { get; set; }
        public string? CrwLastName { get; set; }
        public string? RnkDescription { get; set; }
        public string? RnkShortCode { get; set; }
        public string? UsrNameApprovedBy { get; set; }
        public string? RoleNameApprovedBy { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public string? ApprovalRemarks { get; set; }
        /// <summary>
        /// Plain int defaulting to 0. The ReopenCrw and ReopenRnk fields below are nullable
        /// strings, so they can be empty even when the count is nonzero.
        /// </summary>
        public int ReopenCount { get; set; }
        /// <summary>
        /// Nullable, so not reported (null) stays distinct from false.
        /// VesselAdditionalInfoReceivedDate at the end of the class pairs with it.
        /// </summary>
        public bool? VesselAdditionalInfoReceived { get; set; }
        public string? VesselAdditionalRemarks { get; set; }
        public string? EventVerificationStatus { get; set; }
        public DateTime? ReportUtcDateTime { get; set; }
        public List<DigitalVerificationDetailResponse>? DigitalVerificationAttributeDetail { get; set; }
        public string? ReopenCrwForeName { get; set; }
        public string? ReopenCrwLastName { get; set; }
        public string? ReopenRnkDescription { get; set; }
        public string? ReopenRnkShortCode { get; set; }
        public DateTime? VesselAdditionalInfoReceivedDate { get; set; }
    }
}
