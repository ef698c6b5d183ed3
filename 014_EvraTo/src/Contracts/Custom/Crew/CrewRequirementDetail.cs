/*
 * Holds the full detail of one crew requirement: pool, planning cell, rank, nationality, vessel
 * and type, berth, contract length and type, dates, status and sub-status, critical and visa
 * flags, salary, recruiter, company, languages, benefits, memos, SRM descriptions and a background
 * colour. Nationality appears three ways: an id with description, a list of strings and the
 * CrewNationalities string.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewRequirementDetail
    {
        public string CrewPoolId { get; set; }
        public string PlanningCell { get; set; }
        public string RequirementId { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string NationalityId { get; set; }
        public string NationalityDescription { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public int? RequirementStatusId { get; set; }
        public string BerthId { get; set; }
        /// <summary>
        /// NumberOfBerths, BerthPlannedRecords and CrewRequirementCount are plain ints, so absent
        /// values read as 0.
        /// </summary>
        public int NumberOfBerths { get; set; }
        /// <summary>
        /// Read with ContractLengthUnit: a value of 6 means nothing until paired with its unit
        /// string.
        /// </summary>
        public int ContractLengthValue { get; set; }
        public string ContractLengthUnit { get; set; }
        public string Notes { get; set; }
        public DateTime? DateReceived { get; set; }
        public DateTime? JoiningDate { get; set; }
        /// <summary>
        /// ExactDateNeeded is a string, not a date like JoiningDate above.
        /// </summary>
        public string ExactDateNeeded { get; set; }
        public int? ContractTypeId { get; set; }
        public string ContractTypeDescription { get; set; }
        /// <summary>
        /// Nullable, so criticality can stay unset, while USVisaRequired below is always true or
        /// false.
        /// </summary>
        public bool? CriticalRequirement { get; set; }
        public bool USVisaRequired { get; set; }
        public string Salary { get; set; }
        public string AssignedRecruiter { get; set; }
        public string SitId { get; set; }
        public string CompanyName { get; set; }
        public string AdditionalLanguageRequirement { get; set; }
        public string AdditionalBenefits { get; set; }
        /// <summary>
        /// The List type is fully qualified because this file imports only System.
        /// </summary>
        public System.Collections.Generic.List<string> Nationalities { get; set; }
        public int BerthPlannedRecords { get; set; }
        public int CrewRequirementCount { get; set; }
        public string CreatedBy { get; set; }
        public string RequirmentCancelNotes { get; set; }
        public int? RequirementSubStatusId { get; set; }
        public string RequirementSubStatusDescription { get; set; }
        public string VesselTypeDescription { get; set; }
        public string VesselTypeShortDescription { get; set; }
        public string CrewNationalities { get; set; }
        public string ClientName { get; set; }
        public string ReqCellDesc { get; set; }
        public string CMPCellDesc { get; set; }
        public int? RecruitmentMemoCount { get; set; }
        public string LastRecruitmentMemoDesc { get; set; }
        public string PrimarySRMDescription { get; set; }
        public string SecondarySRMDescription { get; set; }
        public string BackgroundColorCode { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string RankCategory { get; set; }
        public string GenTypeDesc { get; set; }
        public DateTime? LastEndorsedDate { get; set; }
    }
}
