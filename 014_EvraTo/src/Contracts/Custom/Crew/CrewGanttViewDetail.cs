/*
 * Carries one row of the crew Gantt view, grouped into a berth block and a crew details block. The
 * berth block names the berth and its type; crew details cover the assigned person, vessel, rank
 * and department, sign-on and due-relief dates, contract length and extensions, planning and
 * requirement state, training counts, wage scale settings, display colours, the berth's own vessel
 * data, and a set of user permission flags and status codes.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewGanttViewDetail
    {
        #region Berth Block

        public string SvlId { get; set; }
        public string BerthType { get; set; }
        public string BerthTypeDescription { get; set; }

        #endregion


        #region Crew Details

        public string CrewId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        /// <summary>
        /// SafeManning is a plain bool, so a row that never sets it reads as false.
        /// </summary>
        public bool SafeManning { get; set; }
        public string DepartmentName { get; set; }
        public string Nationality { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public DateTime? CrewSignOn { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public string Notes { get; set; }
        public string CrewOffice { get; set; }
        public string VesselId { get; set; }
        public string VesselType { get; set; }
        public string CrewServiceId { get; set; }
        public string MovementTypeId { get; set; }
        public string CrewCurrentStatus { get; set; }
        public string CrewCurrentRank { get; set; }
        /// <summary>
        /// ContractDays pairs with ContractLengthUnits and Extension with ExtensionUnit; both
        /// numbers are nullable, so a missing length is null, not zero.
        /// </summary>
        public int? ContractDays { get; set; }
        public string ContractLengthUnits { get; set; }
        public string PlanningStatusId { get; set; }
        public string RankDepartmentId { get; set; }
        public string RankCategoryId { get; set; }
        public string RankCategoryName { get; set; }
        public int? Extension { get; set; }
        public string ExtensionUnit { get; set; }
        /// <summary>
        /// ServiceActiveStatusId is a non-nullable int, unlike the string status ids around it, and
        /// is 0 when unset.
        /// </summary>
        public int ServiceActiveStatusId { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public bool IsBerthExpired { get; set; }
        public string CrewContractDetailId { get; set; }
        /// <summary>
        /// RankSequenceNumber is non-nullable, so rows that never set it all carry 0 and tie if
        /// sorted on it.
        /// </summary>
        public int RankSequenceNumber { get; set; }
        public string BerthIdPlanned { get; set; }
        public string LOIStatus { get; set; }
        public string AssignmentNotificationId { get; set; }
        public int? CrewRequirementStatus { get; set; }
        public string CrewRequirementId { get; set; }
        /// <summary>
        /// Both training counts default to 0; nothing here requires MandatoryTrainingCount to stay
        /// at or below AllTrainingCount.
        /// </summary>
        public int AllTrainingCount { get; set; }
        public int MandatoryTrainingCount { get; set; }
        public string BerthAssignmentId { get; set; }
        public bool IsOfficerRankCategory { get; set; }
        public bool IsRelieverNotRequired { get; set; }
        /// <summary>
        /// SlotNumber is nullable, so a row without a slot carries null.
        /// </summary>
        public int? SlotNumber { get; set; }
        public string CrewWagesContractId { get; set; }
        public int? WageScaleRequiredType { get; set; }
        public bool? IsWageScaleSettingRequired { get; set; }
        public bool IsOnboardCrewTPA { get; set; }
        public bool IsUserTPA { get; set; }
        public string MobilisationCellId { get; set; }
        /// <summary>
        /// BackgroundColor and BorderColor are free strings; no format is enforced here.
        /// </summary>
        public string BackgroundColor { get; set; }
        public string BorderColor { get; set; }
        public bool? IsNANProcessRequired { get; set; }
        public bool? IsRestrictNAN { get; set; }
        /// <summary>
        /// Berth vessel fields are separate from VesselId and VesselName above, so one row can hold
        /// a berth vessel that differs from the crew's listed vessel.
        /// </summary>
        public string BerthVesselId { get; set; }
        public string BerthVesselName { get; set; }
        public string BerthVesselTypeDesc { get; set; }
        public string BerthVesselIMONumber { get; set; }
        public string BerthVesselFlag { get; set; }
        public string BerthVesselFlagDesc { get; set; }
        public bool IsVesselDragDropEnabled { get; set; }
        public bool IsVesselForwardPlanningEnabled { get; set; }
        public string PlanningCellDescription { get; set; }
        public string PlanningCellManager { get; set; }
        public string RankShortCode { get; set; }
        public bool IsPermanentContract { get; set; }
        /// <summary>
        /// These user permission flags are plain bools and read as false when not set.
        /// </summary>
        public bool IsUserHavePlanningCellAccess { get; set; }
        public bool CanAccessDisputeStatus { get; set; }
        public bool IsUserIsCellManager { get; set; }
        public bool? IsPlanningApplicable { get; set; }

        /// <summary>
        /// NTBR, promotion and recruitment-tracking statuses each come as a short code, a colour
        /// code and a description, all strings.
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

        /// <summary>
        /// AvailableFrom is nullable; it stays null when no date is supplied.
        /// </summary>
        public DateTime? AvailableFrom { get; set; }

        public bool IsOnboardCrewNewHireToClient { get; set; }

        #endregion Crew Details
    }
}
