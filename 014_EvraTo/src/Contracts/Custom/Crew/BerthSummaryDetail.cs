/*
 * Flattens one berth's summary into a single record: ids for vessel, crew, service and rank, the
 * current crew's dates and experience counts, crew requirement status, engine data and per-user
 * access flags. It holds no logic, and whoever builds it sets every value. Nullable dates and
 * counts stay null when unknown. The non-nullable flags default to false and RankSequenceNumber to
 * zero.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class BerthSummaryDetail
    {
        public string SvlId { get; set; }
        public string VesselId { get; set; }
        public string CrewId { get; set; }
        public string CrewServiceId { get; set; }
        public string RankId { get; set; }
        public string RankCategoryId { get; set; }
        public string BerthType { set; get; }
        public string BerthTypeDescription { set; get; }
        public string CrewFirstName { set; get; }
        public string CrewLastName { set; get; }
        public bool IsBerthExpired { set; get; }
        public string Rank { get; set; }
        public string VesselType { get; set; }
        public int? ContractDays { get; set; }
        public string ContractLengthUnits { get; set; }
        public DateTime? CrewSignOn { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public int? VesselExperience { get; set; }
        public int? RankExperience { get; set; }
        public int? CompanyExperience { get; set; }
        public string CrewRequirementId { get; set; }
        public int? CrewRequirementStatusId { get; set; }
        public string CrewRequirementStatus { get; set; }
        public string CrewRequirementStatusDescription { get; set; }
        public string CrewRequirementStatusColorCode { get; set; }
        public bool? IsRecruitmentRequirementCritical { get; set; }
        /// <summary>
        /// A long here, while ComplianceCrewList keeps its rank sequence as an int, so copying from
        /// this one into that one needs an explicit cast.
        /// </summary>
        public long RankSequenceNumber { get; set; }
        public bool IsOfficer { get; set; }
        public string NationalitySubTypeBudgeted { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentId { get; set; }
        public string Maker { get; set; }
        public string EngineType { get; set; }
        public int? EnginePower { get; set; }
        public string EnginePowerUnit { get; set; }
        public string VesselTypeDesc { get; set; }
        public int? NationalityType { get; set; }

        /// <summary>
        /// Each of these id fields is one string despite the plural name; this class fixes no
        /// separator or format for several ids.
        /// </summary>
        public string CmpCellsIds { get; set; }
        public string PlanningCellsIds { get; set; }
        /// <summary>
        /// Stays null unless the builder fills it, so callers that loop over it must check for null
        /// first.
        /// </summary>
        public List<VesselPanningApprovalDetails> ApprovalDetails { get; set; }
        public bool IsUserHavePlanningCellAccess { get; set; }
        public bool CanAccessDisputeStatus { get; set; }
        public bool IsUserIsCellManager { get; set; }
        public string FleetIds { get; set; }
        public bool IsAllowSameDayPlanningForReliever { get; set; }
        public string RankDescription { get; set; }
    }
}
