/*
 * Holds one row of a pool planning search result, with no behaviour. It pairs an onboard crew
 * member and berth with a planned reliever and carries experience counts, lineup, wage, travel,
 * status and access fields. Reliever fields sit beside onboard fields under parallel names, and
 * most dates and counts are nullable. The access and applicability flags are plain bools that read
 * false when unset.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPoolPlanningResult
    {
        public string CrewId { get; set; }

        public string CrewForeName { get; set; }

        public string CrewSurName { get; set; }

        public string CrewPersonalRank { get; set; }

        public string PersonalCompanyNumber { get; set; }

        public string CrewPoolDescription { get; set; }

        public string CrewPoolManagerDisplayName { get; set; }

        public int? PlanningRestrictedStatusId { get; set; }

        public string LastVesselName { get; set; }

        public string LastVesselType { get; set; }

        /// <summary>
        /// RankExperience, VesselGenTypeExperience and EvraToExperience are nullable ints with no
        /// unit stated here, so null means no value rather than zero experience.
        /// </summary>
        public int? RankExperience { get; set; }

        public DateTime? AvailableFrom { get; set; }

        public string BudgetedRank { get; set; }

        public string PlannedVesselName { get; set; }

        public string PlannedVesselType { get; set; }

        public DateTime? PlanToJoin { get; set; }

        public string OnBoardServiceId { get; set; }

        /// <summary>
        /// Reliever fields appear under both the Reliver and Reliever spellings. Serializers and
        /// mappers match the exact property name, so each must be used as written.
        /// </summary>
        public string ReliverServiceId { get; set; }

        public string RelieverCrewId { get; set; }

        public string ReliverCrewForeName { get; set; }

        public string ReliverCrewSurName { get; set; }

        public string ReliverNationalityId { get; set; }

        public string ReliverPlanningStatus { get; set; }

        public DateTime? ReliverPlanningStatusUpdateOnDate { get; set; }

        public DateTime? OnBoardSignOn { get; set; }

        public DateTime? OnBoardSignOff { get; set; }

        public string OnBoardNationalityId { get; set; }

        public string DepartmentName { get; set; }

        public string BerthId { get; set; }

        /// <summary>
        /// Stored as a string, so ordering by it is lexical: "10" sorts before "9". RankSeqNumber
        /// holds a long? that orders numerically, putting 9 before 10.
        /// </summary>
        public string RankSequenceNumber { get; set; }

        public string MobilisationCell { get; set; }

        public int? VesselGenTypeExperience { get; set; }

        public int? EvraToExperience { get; set; }

        public string LastVessel { get; set; }

        public string OnBoardServiceNotes { get; set; }

        public string RelieverServiceNotes { get; set; }

        /// <summary>
        /// Non-nullable, so a row without a contract reads 0. Its unit is the separate ContractUnit
        /// string.
        /// </summary>
        public int ContractLength { get; set; }

        public string ContractUnit { get; set; }

        public string CategoryDescription { get; set; }

        public string CrewStatus { get; set; }

        public DateTime? RelieverEstReadinessDate { get; set; }

        public string RelieverCrewCoorinatorName { get; set; }

        public string RelieverLineupId { get; set; }

        public string RelieverLineupName { get; set; }

        public string CrewRequirementId { get; set; }

        public int? CrewRequirementStatus { get; set; }

        public bool IsRequirementCritical { get; set; }

        public bool IsEstimated { get; set; }

        public string CrewPlanningStatusId { get; set; }

        /// <summary>
        /// Plain int that reads 0 when unset, whereas the planning and berth status ids beside it
        /// are strings.
        /// </summary>
        public int CrewActiveStatusId { get; set; }

        public string BerthStatusId { get; set; }

        public bool IsRelieverNotRequired { get; set; }

        public int? PlanningSearchType { get; set; }

        public DateTime? RelieverEndDate { get; set; }

        /// <summary>
        /// Nullable, so sorting on it needs a rule for where rows with null go.
        /// </summary>
        public long? RankSeqNumber { get; set; }

        public string VesselType { get; set; }

        public string VesselTypeDescription { get; set; }

        public string OnBoardVesselId { get; set; }

        public string RelieverLineupPort { get; set; }

        public DateTime? RelieverLineupArrivaDate { get; set; }

        public string LOIStatus { get; set; }

        public string AssignmentNotificationId { get; set; }

        public bool? IsNANProcessRequired { get; set; }

        public bool? IsRestrictNAN { get; set; }

        public string CmpCellDesc { get; set; }

        public string FleetDesc { get; set; }

        /// <summary>
        /// A plain bool here, while CrewPlanningDetails declares it nullable, so a missing value
        /// reads false in this record.
        /// </summary>
        public bool IsBerthExpired { get; set; }

        public bool HasVesselEditPermission { get; set; }

        public string BudgetedRankDescription { get; set; }

        public string BudgetedRankId { get; set; }

        public bool IsOnboardCrewTPA { get; set; }

        public bool IsOnboardCrewTPACrew { get; set; }

        public bool IsRelieverTPA { get; set; }

        public bool IsRelieverCrewTPACrew { get; set; }

        public string CrewWagesContractId { get; set; }

        public string CrewContractDetailId { get; set; }

        public int? WageScaleRequiredType { get; set; }

        public bool? IsWageScaleSettingRequired { get; set; }

        public bool IsUserTPA { get; set; }

        public bool HasAccessForPlanOnBerth { get; set; }

        /// <summary>
        /// A stored count that reads 0 when unset. It is not derived from any list in this record.
        /// </summary>
        public int BerthPlannedCount { get; set; }

        public bool IsFowardPlanningApplicable { get; set; }

        public string PlanningCellManagerName { get; set; }

        public string RelieverMobilisationCellId { get; set; }

        public string RelieverRankId { get; set; }

        public int? BerthDuration { get; set; }

        public string BerthDurationUnit { get; set; }

        public string EmploymentType { get; set; }

        /// <summary>
        /// The NTBR status is split into id, short code, description and colour code strings that
        /// are set independently. A change to one needs the others updated to stay consistent.
        /// </summary>
        public string NTBRStatusId { get; set; }

        public string NTBRShortCode { get; set; }

        public string NTBRStatusDesc { get; set; }

        public string NTBRColorCode { get; set; }

        public bool? IsOverLappedRecord { get; set; }

        public string OnBoardCrewPcn { get; set; }

        public string RelieverPcn { get; set; }

        public bool IsPlanningApplicable { get; set; }

        public bool IsRelieverWagesApplicable { get; set; }

        public bool? IsCrewChangeForOffice { get; set; }

        public bool IsBerthDeleted { get; set; }

        public string RelieverActiveStatus { get; set; }

        public DateTime? RelieverActiveSetStartDate { get; set; }

        public DateTime? RelieverActiveSetEndDate { get; set; }

        public string RelieverPlanningStatusUpdatedBy { get; set; }

        public string BookingStatus { get; set; }

        /// <summary>
        /// A decimal amount with its currency in RelieverTravelCostCurrency. Amounts in different
        /// currencies cannot be compared without conversion, and nothing here converts them.
        /// </summary>
        public decimal? RelieverTravelCost { get; set; }

        public string RelieverTravelCostCurrency { get; set; }

        public DateTime? RelieverAvailableFrom { get; set; }

        public DateTime? RelieverPreferredOnboard { get; set; }

        /// <summary>
        /// The reliever's contract length is nullable, unlike the onboard ContractLength, which is
        /// not. Its unit is a separate string, so a value of 6 only means something together with
        /// RelieverLengthOfContractUnit.
        /// </summary>
        public int? RelieverLengthOfContract { get; set; }

        public string RelieverLengthOfContractUnit { get; set; }

        public bool? RelieverCanIsEstimated { get; set; }

        public string RelieverCrewAvailabilityNotificationId { get; set; }

        public string OnboardCrewEmploymentType { get; set; }

        public string RelieverCrewEmploymentType { get; set; }

        public string VesselStatusId { get; set; }

        /// <summary>
        /// Both service dates are nullable, and nothing here checks that the start comes before the
        /// end.
        /// </summary>
        public DateTime? ServiceStartDate { get; set; }

        public DateTime? ServiceEndDate { get; set; }

        public DateTime? PreVesselSignOffDate { get; set; }

        public string RankCategoryId { get; set; }

        public string CurrentVesselName { get; set; }

        public string CurrentVesselType { get; set; }
    }
}
