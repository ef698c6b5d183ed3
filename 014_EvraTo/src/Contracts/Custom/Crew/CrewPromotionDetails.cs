/*
 * Carries one crew member's promotion record as a flat set of properties: target rank, review
 * window, status with its colour code, approver, experience figures, interviewer, initiator,
 * inclusion state and rejection reason. It holds no logic, and its nullable types let absent
 * dates, counts and flags stay null instead of taking a default.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPromotionDetails
    {
        public string PromotionId { get; set; }
        public string PromotionRankId { get; set; }
        public string PromotionRankDescription { get; set; }
        public DateTime? ReviewStartDate { get; set; }
        public DateTime? ReviewEndDate { get; set; }
        /// <summary>
        /// PromotionStatusId is a plain int, so an unset status reads as 0, while the rank and
        /// approver ids are strings that stay null.
        /// </summary>
        public int PromotionStatusId { get; set; }
        public string PromotionStatusDescription { get; set; }
        public string PromotionStatusColorCode { get; set; }
        public string ApproverId { get; set; }
        public string ApproverName { get; set; }
        public DateTime? ApprovalDate { get; set; }
        public bool? STCWAvailable { get; set; }
        public int? SeaTimeExperience { get; set; }
        public string VesselType { get; set; }
        public string VesselTypeShortcode { get; set; }
        public string VesselTypeDesc { get; set; }
        public int? VesselTypeExperience { get; set; }
        public string EngineType { get; set; }
        public string EngineTypeShortcode { get; set; }
        public string EngineTypeDesc { get; set; }
        public int? EngineTypeExperience { get; set; }
        public string CRIId { get; set; }
        public string CRIInterviewer { get; set; }
        public string CrewId { get; set; }
        public string InitiatedById { get; set; }
        public string InitiatedByName { get; set; }
        public DateTime? InitiatedDate { get; set; }
        public DateTime? NextAssessmentDate { get; set; }
        public string ExcludedCrewRemarks { get; set; }
        /// <summary>
        /// Nullable flag, so null is a third state separate from false.
        /// </summary>
        public bool? IsCrewIncluded { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewRankId { get; set; }
        public string CrewRankDesc { get; set; }
        public DateTime? IntervieweDate { get; set; }
        public string CrewInterviewOutcome { get; set; }
        /// <summary>
        /// Nested interview object that stays null until assigned, so readers must check it before
        /// using its members.
        /// </summary>
        public CrewInterviewDetail CrewInterviewDetail { get; set; }
        public int? PromotionRejectReasonId { get; set; }
        public string PromotionRejectReasonNotes { get; set; }
    }
}
