/*
 * Represents one crew promotion search result row. It flattens crew identity, nationality, ranks,
 * planning cell, promotion status with colour code, memo and attachment counts, approver, review
 * window, experience, exclusion state, availability and planned assignment into one object. Most
 * ids sit beside their description so both travel together.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPromotionSearchResponse
    {
        public string PromotionDetailId { get; set; }
        public string CrewId { get; set; }
        public string CrewServiceId { get; set; }
        public string CrewPCN { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewMiddleName { get; set; }
        public string NationalityId { get; set; }
        public string Nationality { get; set; }
        public string RankCategoryId { get; set; }
        public string RankCategoryName { get; set; }
        public string PromotionRankId { get; set; }
        public string PromotionRankName { get; set; }
        public string CMPCellId { get; set; }
        public string CMPCellDesc { get; set; }
        public string PromotionStatusDesc { get; set; }
        public string PromotionStatusShortCode { get; set; }
        public string PromotionStatusColorCode { get; set; }
        /// <summary>
        /// Nullable count: null means no value was supplied, which differs from a count of 0.
        /// </summary>
        public int? PromotionMemoCount { get; set; }
        public string LatestPromotionMemoDesc { get; set; }
        public string ApproverId { get; set; }
        public string Approver { get; set; }
        public DateTime? ReviewStartDate { get; set; }
        public DateTime? ReviewEndDate { get; set; }
        public int? AttachmentCount { get; set; }
        /// <summary>
        /// A plain bool here, while the experience class holds the same flag as nullable, so
        /// unknown and false both arrive as false.
        /// </summary>
        public bool IsStcwcAvailable { get; set; }
        public int? SeaTimeExperienceInMonth { get; set; }
        public int? VesselExperienceInMonth { get; set; }
        public int? EngineExperienceInMonth { get; set; }
        public string CrewInterviewDetailsId { get; set; }
        public int? PASCount { get; set; }
        public string CrewPersonalRankId { get; set; }
        public string CrewPersonalRankDesc { get; set; }
        public string InitiatedById { get; set; }
        public string InitiatedBy { get; set; }
        /// <summary>
        /// Nullable exclusion flag, read with ExcludeCrewRemarks and NextAssessmentDate below.
        /// </summary>
        public bool? IsCrewExcluded { get; set; }
        public string ExcludeCrewRemarks { get; set; }
        public DateTime? NextAssessmentDate { get; set; }
        public string CrewPersonalRankShortcode { get; set; }
        public string PromotionRankShortcode { get; set; }
        public string VesselType { get; set; }
        public string VesselTypeDesc { get; set; }
        public string EngineType { get; set; }
        public string EngineTypeDesc { get; set; }
        public string CrewStatus { get; set; }
        public decimal? CMSCoverage { get; set; }
        public bool? IsCMSNextRank { get; set; }
        public DateTime? StatusEndDate { get; set; }
        public string PlanningCellId { get; set; }
        public string PlanningCellDesc { get; set; }
        public string PromotionRejectReasonDesc { get; set; }
        public string PromotionRejectReasonNotes { get; set; }
        public string AvailabilityId { get; set; }
        public DateTime? AvailabilityFromDate { get; set; }
        /// <summary>
        /// IsEstimated and NumberOfRecordsPlanned are not nullable, so absent values read as false
        /// and 0.
        /// </summary>
        public bool IsEstimated { get; set; }
        public int NumberOfRecordsPlanned { get; set; }
        public string PlannedVesselName { get; set; }
        public DateTime? PlannedStartDate { get; set; }
        public DateTime? LastContactedDate { get; set; }
    }
}
