/*
 * Describes one planned crew service as a single flat property bag. It carries the contract terms,
 * berth and rank, the crew member and reliever, vessel, notification and response fields,
 * wage-scale settings and a set of display and permission flags. There are no methods, so every
 * value is whatever the producer assigned. Non-nullable value members fall back to 0 or false when
 * unset, and reference members fall back to null.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewServicePlannedDetail
    {
        public string ServiceId { get; set; }
        public string PCN { get; set; }
        /// <summary>
        /// ContractLength is a bare number whose unit is held separately in ContractLengthUnit, so
        /// read the two together to get the full length.
        /// </summary>
        public int ContractLength { get; set; }
        /// <summary>
        /// StartDate and EndDate are nullable, so a service with no dates yet keeps them null
        /// rather than DateTime.MinValue.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ContractType { get; set; }
        public string Notes { get; set; }
        public string ContractLengthUnit { get; set; }
        public string ContractCompany { get; set; }
        public string PlanningStatusId { get; set; }
        public string BerthId { get; set; }
        public string BerthRankId { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string CrewId { get; set; }
        /// <summary>
        /// Reliever service and crew ids are held apart from ServiceId and CrewId, so a consumer
        /// must not mix the two pairs.
        /// </summary>
        public string RelieverServiceId { get; set; }
        public string RelieverCrewId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string LineupIdJoiner { get; set; }
        public string LineupIdLeaver { get; set; }
        /// <summary>
        /// ServiceActiveStatusId is a plain int with no enum, so an unset value reads as 0 and
        /// cannot be told apart from a real 0.
        /// </summary>
        public int ServiceActiveStatusId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewMiddleName { get; set; }
        public string Nationality { get; set; }
        public DateTime? LastContactDate { get; set; }
        public string LastVessel { get; set; }
        /// <summary>
        /// The experience counts are nullable, so null means no figure was given, which differs
        /// from 0.
        /// </summary>
        public int? RankExperience { get; set; }
        public int? VesselExperience { get; set; }
        public int? CompanyExperience { get; set; }
        public string ServiceStatus { get; set; }
        public string Country { get; set; }
        public string LineupName { get; set; }
        public int? NumberOfServiceOverlap { get; set; }
        public string VesselTypeId { get; set; }
        public string CrewContractId { get; set; }
        public string CrewWagesContractId { get; set; }
        public string AssignmentNotificationId { get; set; }
        public string ResponseStatusId { get; set; }
        public string RejectReason { get; set; }
        public DateTime? NANExpiryDate { get; set; }
        public string InternalNote { get; set; }
        public string RejectReasonId { get; set; }
        public DateTime? ResponseDate { get; set; }
        public bool UseNANProcess { get; set; }
        public bool IsRestrictNAN { get; set; }
        public int? PlannedSearchType { get; set; }
        /// <summary>
        /// Unlike most counters here this one is non-nullable, so an unset approval status reads as
        /// 0.
        /// </summary>
        public int OverlapingCrewApprovalStatus { get; set; }
        public string ContractRate { get; set; }
        public string MobilisationCellDescription { get; set; }
        public string MobilisationCellId { get; set; }
        public string MobilisationCellManager { get; set; }
        public string PlanningCellDescription { get; set; }
        public int? CrewPoolStatus { get; set; }
        public string VesselGenType { get; set; }
        public string TBASlotName { get; set; }
        public int? WageScaleRequiredType { get; set; }
        /// <summary>
        /// The bool? flags have three states, so null keeps 'not supplied' apart from false, while
        /// the plain bool flags default to false.
        /// </summary>
        public bool? IsWageScaleSettingRequired { get; set; }
        public string PayWageScaleHeaderName { get; set; }
        public string PayWageScaleRankDesc { get; set; }
        public int? PayWageScaleSeniorityYear { get; set; }
        public bool? IsUserTPA { get; set; }
        public bool? IsCrewOnboardTPA { get; set; }
        public string CrewOwnerPoolId { get; set; }
        public bool IsPermanentContract { get; set; }
        public bool IsFowardPlanningApplicable { get; set; }
        public bool IsUserHavePlanningCellAccess { get; set; }
        public DateTime? NANSentDate { get; set; }
        public string RankShortCode { get; set; }
        public bool? IsPlanningApplicable { get; set; }
        public bool? IsRelieverLOCMismatch { get; set; }
        public bool? IsHighlightLOCMismatch { get; set; }
        public string NTBRStatusId { get; set; }
        public string NTBRShortCode { get; set; }
        public string NTBRStatusDesc { get; set; }
        public string NTBRColorCode { get; set; }
        public bool IsCrewWagesApplicable { get; set; }
        public string CrewNotes { get; set; }
        public bool IsVesselPayscaleRequired { get; set; }
        public bool IsKeepStartEndDateSame { get; set; }
        public bool IsPlanForTBASlots { get; set; }
        public string SetExternalRecordId { get; set; }
        public string LOIStatus { get; set; }
        public bool IsResend { get; set; }
        public string RecruitmentCellId { get; set; }
    }
}
