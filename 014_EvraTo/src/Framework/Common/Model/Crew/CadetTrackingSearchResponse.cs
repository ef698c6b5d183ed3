/*
 * Carries one row of a cadet tracking search result, flattening crew identity, nationality, rank,
 * status, program, planning, availability and education data into a single object. AttachmentCount
 * and MemoCount are plain ints, so they read as zero rather than null when unset. Most dates and
 * optional numbers use nullable types, so an absent value stays distinct from zero.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CadetTrackingSearchResponse
    {
        #region Public Properties

        public int AttachmentCount { get; set; }
        public int MemoCount { get; set; }
        public string MemoDesc { get; set; }
        public string CrewId { get; set; }
        public string CdtId { get; set; }
        public string CrewPCN { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string NationalityId { get; set; }
        public string Nationality { get; set; }
        public string CrewPersonalRankDesc { get; set; }
        public string CrewPersonalRankShortCode { get; set; }
        public string Gender { get; set; }
        public string CrewStatus { get; set; }
        public string CrewSubStatusShortCode { get; set; }
        public string CrewSubStatusDesc { get; set; }
        public string VesselGenTypeDesc { get; set; }
        public DateTime? ProgramStartDate { get; set; }
        public DateTime? ProgramEndDate { get; set; }
        /// <summary>
        /// Held apart from ProgramEndDate and nullable, so the two dates can be set independently.
        /// </summary>
        public DateTime? EstimatedProgramEndDate { get; set; }
        public string ProgramName { get; set; }
        public string ProgramStudyStage { get; set; }
        public string BatchDesc { get; set; }
        public decimal? CMSCoverage { get; set; }
        public bool? IsCMSNextRank { get; set; }
        public string PlanningCellDesc { get; set; }
        public int? SeaTimeExperienceInMonth { get; set; }
        public bool IsCOCAvailable { get; set; }
        /// <summary>
        /// Unlike the neighbouring flags this is a string, not a bool, so it can hold any text,
        /// including null.
        /// </summary>
        public string IsLastInterviewSuccess { get; set; }
        public bool IsToseApplied { get; set; }
        public string DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string AvailabilityId { get; set; }
        public DateTime? AvailabilityFromDate { get; set; }
        public bool IsEstimated { get; set; }
        /// <summary>
        /// A plain int, so a row with no planned records carries zero.
        /// </summary>
        public int NumberOfRecordsPlanned { get; set; }
        public string PlannedVesselName { get; set; }
        public DateTime? PlannedStartDate { get; set; }
        public string OnboardVesselName { get; set; }
        /// <summary>
        /// Nullable, so "no value" is not confused with zero days.
        /// </summary>
        public int? ReadyForSeaDaysLeft { get; set; }
        public bool IsReadyForSea { get; set; }
        public DateTime? LastContactedDate { get; set; }
        public string CRWEmploymentType { get; set; }
        public string InstituteName { get; set; }
        public int? ContractCount { get; set; }
        public decimal? StudyLengthYears { get; set; }
        public string CadetProgramNotes { get; set; }
        public DateTime? EducationStartDate { get; set; }
        public DateTime? GraduationDate { get; set; }
        #endregion
    }
}
