/*
 * Plain data contracts for the budgeted crew list: BudgetedCrewListDetail carries one row of
 * vessel, rank, berth, crew, experience, contract, wage and office fields,
 * CRWBerthNationalityMapping ties a berth to a nationality and sits inside a row through
 * BerthNationalityMappingList, and BudgetedCrewListRequest carries the criteria for asking for
 * rows. The types hold no logic, and values move through them only by property assignment.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using Enums = EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.DataServices.Shared.Contracts.Crew {
    /// <summary>
    /// Every member is an auto-property with no initializer, so reference and nullable members
    /// start as null and bool members start as false until a caller sets them.
    /// </summary>
    public class BudgetedCrewListDetail {
        public string SvlId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string DepartmentShortCode { get; set; }
        public string BerthTypeId { get; set; }
        public string BerthTypeShortCode { get; set; }
        public string BerthTypeDescription { get; set; }
        public string NationalityId { get; set; }
        public bool SafeManning { get; set; }
        /// <summary>
        /// Both validity dates are nullable, so either end of the range can be left open as null.
        /// </summary>
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewMiddleName { get; set; }
        public string Notes { get; set; }
        public string CrewId { get; set; }
        public bool IsPreviuoslyOnBoard { get; set; }
        public string Reason { get; set; }
        public DateTime? EstimatedSignOn { get; set; }
        public int? NoOfDueDays { get; set; }
        public string PlanningHorizonLevel { get; set; }
        public int? RankExperience { get; set; }
        public int? VesselTypeExperience { get; set; }
        public int? CompanyExperience { get; set; }
        public decimal? ManningFactor { get; set; }
        public int? NationalityType { get; set; }
        /// <summary>
        /// Holds the CRWBerthNationalityMapping entries declared below; it is null until assigned,
        /// so readers must handle null as well as an empty list.
        /// </summary>
        public List<CRWBerthNationalityMapping> BerthNationalityMappingList { get; set; }
        public string ContractLengthUnit { get; set; }
        public int? ContractLength { get; set; }
        public int? LeavePeriod { get; set; }
        public string LeavePeriodUnit { get; set; }
        public int? ClientExperience { get; set; }
        public int? EngineExperience { get; set; }
        public int? VesselReqExperience { get; set; }
        public string RankCategoryDescription { get; set; }
        public bool IsOptimisationEnabled { get; set; }
        public int? ApprovalModeOptimiser { get; set; }
        public List<BerthAttributeDetail> BerthAttributeListDetails { get; set; }
        public bool IsRelieverNotRequired { get; set; }
        public string RequiredGender { get; set; }
        public bool IsWageScaleSettingRequired { get; set; }
        public int? WageScaleRequiredType { get; set; }
        public bool IsCrewTPA { get; set; }
        public bool IsUserTPA { get; set; }
        public bool IsAttributesEnabled { get; set; }
        public string RecruitmentRequired { get; set; }
        public bool IsRankUpdated { get; set; }
        public bool CanUserMarkRelieverNotRequired { get; set; }
        public string CrewOwnerPoolId { get; set; }
        public List<VesselBerthAccessDetails> VesselBerthAccessDetails { get; set; }
        public string JobCode { get; set; }
        public string CostCentre { get; set; }
        public string CostCentreId { get; set; }
        public string CostCentreDesc { get; set; }
        public bool IsServiceCCAndJCUpdateRequired { get; set; }
        public string OnboardCrewServiceId { get; set; }
        public string RankDuty { get; set; }
        public bool CcaIsOfficer { get; set; }
        /// <summary>
        /// Unlike the experience counts, this is a non-nullable int, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        public int RnkSequenceNumber { get; set; }
        /// <summary>
        /// Non-nullable, so when never assigned it holds DateTime.MinValue instead of null, unlike
        /// ValidFrom and EstimatedSignOn.
        /// </summary>
        public DateTime SetStartDate { get; set; }
        public bool IsDocumentExists { get; set; }
        public string CrewManagementOffice { get; set; }
        public string CrewTechnicalOffice { get; set; }
        public string CrewTPAOffice { get; set; }
        public bool IsCrewRestricted { get; set; }
        public bool CrewLockedDueToOfficeMismatch { get; set; }
        public bool ShowCrewPersonalRank { get; set; }
        public bool IsExternalRecruitement { get; set; }
        public List<string> NationalitySubType { get; set; }
    }
    /// <summary>
    /// Pairs a BerthId with a NationalityId under its own id; IsCancelled is carried on each entry,
    /// so one list can hold cancelled and active mappings side by side.
    /// </summary>
    public class CRWBerthNationalityMapping {
        public string BerthNationalityMapping_Id { get; set; }
        public string BerthId { get; set; }
        public string NationalityId { get; set; }
        public bool IsCancelled { get; set; }
    }
    /// <summary>
    /// The three id lists have no initializer, so an unset list is null rather than empty.
    /// </summary>
    public class BudgetedCrewListRequest {
        public List<string> BerthIds { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// Typed with the crew enumeration through the Enums alias; when not set it takes the
        /// enum's zero value.
        /// </summary>
        public Enums.BudgetedCrewListFilter BerthFilterType { get; set; }
        public List<string> DepartmentIdList { get; set; }
        public List<string> RankCategoryIdList { get; set; }
    }
}
