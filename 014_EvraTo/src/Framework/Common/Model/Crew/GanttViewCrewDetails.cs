/*
 * Holds one crew row for a Gantt-style view: identifiers, names, rank, vessel and berth data,
 * contract length, several status groups and per-user access flags. Every member is a settable
 * auto-property with no logic or validation. Reference-type and nullable members stay null when
 * unset, while plain bool and int members fall back to false and 0.
 */
using System;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class GanttViewCrewDetails
    {
        public string SvlId { get; set; }
        public string BerthType { get; set; }
        public string BerthTypeDescription { get; set; }
        public string CrewId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string Rank { get;set; }
        public bool SafeManning { get; set; }
        public string Nationality { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        /// <summary>
        /// Nullable dates, so null marks a missing sign-on or due-relief date instead of reading as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? CrewSignOn { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public string CrewOffice { get; set; }
        public string VesselId { get; set; }
        public string CrewServiceId { get; set; }
        public string MovementTypeId { get; set; }
        public string CrewCurrentStatus { get; set; }
        public string CrewCurrentRank { get; set; }
        /// <summary>
        /// Contract length is split into a nullable count and a separate unit string, and the count
        /// carries no unit of its own, so readers must take both together.
        /// </summary>
        public int? ContractDays { get; set; }
        public string ContractLengthUnits { get; set; }
        public string PlanningStatusId { get; set; }
        public string RankDepartmentId { get; set; }
        public int ServiceActiveStatusId { get; set; }
        public bool IsBerthExpired { get; set; }
        public string CrewContractDetailId { get; set; }
        public string BerthIdPlanned { get; set; }
        public string LOIStatus { get; set; }
        public string CrewRequirementId { get; set; }
        public bool IsRelieverNotRequired { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public int? SlotNumber { get; set; }
        /// <summary>
        /// A three-state flag where null is distinct from false, unlike the plain bool flags around
        /// it.
        /// </summary>
        public bool? IsWageScaleSettingRequired { get; set; }
        public bool IsOnboardCrewTPA {get;set;}
        public bool IsUserTPA { get; set; }
        public string MobilisationCellId { get; set; }
        public string BackgroundColor { get; set; }
        public string BorderColor { get; set; }
        public string BerthAssignmentId { get; set; }
        public string CrewWagesContractId { get; set; }
        public bool IsOnBoardPermanentContract { get; set; }
        public bool IsUserHavePlanningCellAccess { get; set; }
        public bool? IsPlanningApplicable { get; set; }
        public bool CanAccessDisputeStatus { get; set; }
        public bool IsUserIsCellManager { get; set; }
        /// <summary>
        /// Status data comes in parallel groups of short code, colour code and description (NTBR…,
        /// PromotionSts…, RecTrkngSts…), and nothing in this class keeps a group consistent, so a
        /// short code may be set while its colour is null.
        /// </summary>
        public string NTBRStatusId { get; set; }
        public string NTBRShortCode { get; set; }
        public string NTBRStatusDesc { get; set; }
        public string NTBRColorCode { get; set; }
        public bool IsPromotionExcluded { get; set; }
        public string PromotionStsShortCode { get; set; }
        public string PromotionStsColorCode { get; set; }
        public string PromotionStsDesc { get; set; }
        public string RecTrkngStsShortCode { get; set; }
        public string RecTrkngStsColorCode { get; set; }
        public string RecTrkngStsDesc { get; set; }
        public bool IsOnboardCrewNewHireToClient { get; set; }
        public bool IsBerthDeleted { get; set; }
        /// <summary>
        /// The Berth-prefixed vessel fields are separate from VesselId and VesselName, so the
        /// berth's vessel and the row's vessel may hold different values.
        /// </summary>
        public string BerthVesselId { get; set; }
        public string BerthVesselName { get; set; }
        public string BerthVesselTypeDesc { get; set; }
        public string BerthVesselIMONumber { get; set; }
        public string BerthVesselFlag { get; set; }
        public string BerthVesselFlagDesc { get; set; }
        public string RankShortCode { get; set; }
        public int? Extension { get; set; }
        public string ExtensionUnit { get; set; }
        public bool IsCrewWagesApplicable { get; set; }
        /// <summary>
        /// A single string rather than a list, so any splitting into separate codes is left to
        /// callers.
        /// </summary>
        public string DocumentShortCodes { get; set; }
        public string SetExternalRecordId { get; set; }
    }
}
