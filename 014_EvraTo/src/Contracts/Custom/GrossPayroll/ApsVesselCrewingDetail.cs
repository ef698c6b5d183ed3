/*
 * Describes crew allotment records and a container that splits them into two groups.
 * ApsCrewAllotmentDetail flattens one crew member's name, birth date, gender, rank, nationality,
 * CrewTinNo, CrewSocialSecNo, CrewMcrNo and CrewHDMFNo, beneficiary bank account, allotment
 * amounts, wage and service dates, and vessel for an AllotmentMonth. It also carries ErrorReason
 * and isRemove. ApsCrewingDetail holds two lists of that same type, CleanDataList and
 * IncompleteDataList, so a record can move between groups without conversion.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Nullability is mixed. CrewDateOfBirth and AllotmentMonth are non-nullable and default to
    /// DateTime.MinValue, while sign-on, sign-off and contract dates are nullable.
    /// CrewAllotmentAmount and CrewNetAllotmentAmount default to zero, but CrewBasicWage can be
    /// null.
    /// </summary>
    public class ApsCrewAllotmentDetail
    {
        public string AcaId { get; set; }
        /// <summary>
        /// A three-state bool, so null is distinct from false.
        /// </summary>
        public bool? AllotmentType { get; set; }
        public string AllotmentStatusId { get; set; }
        public string CrewForeName { get; set; }
        public string CrewMiddleName { get; set; }
        public DateTime CrewDateOfBirth { get; set; }
        public string CrewRankId { get; set; }
        public string CrewRankPosition { get; set; }
        public string CrewSurName { get; set; }
        public string CrewId { get; set; }
        public string CrewGender { get; set; }
        public string CrewRankCategoryId { get; set; }
        public string CrewRankCategory { get; set; }
        /// <summary>
        /// Non-nullable int, so an unset priority reads as 0.
        /// </summary>
        public int CrewDeductionPriority { get; set; }
        public string CrewTinNo { get; set; }
        public string CrewSocialSecNo { get; set; }
        public string CrewMcrNo { get; set; }
        public string CrewHDMFNo { get; set; }
        public string CrewBeneficiaryAccountId { get; set; }
        public string CrewBeneficiaryName { get; set; }
        public string CrewBeneficiaryBankId { get; set; }
        public string CrewBank { get; set; }
        public string CrewBankBranch { get; set; }
        public string CrewAccountNo { get; set; }
        public string CrewAccountCurrency { get; set; }
        public decimal CrewAllotmentAmount { get; set; }
        public decimal CrewNetAllotmentAmount { get; set; }
        public string CrewNationality { get; set; }
        public string CrewNationalityId { get; set; }
        public decimal? CrewBasicWage { get; set; }
        public DateTime? CrewSignOnDate { get; set; }
        public DateTime? CrewSignOffDate { get; set; }
        public DateTime? CrewContractStartDate { get; set; }
        public DateTime? CrewContractEndDate { get; set; }
        public string CrewVesselId { get; set; }
        public string CrewAllotmentTypeDetail { get; set; }
        public string CrewAllotmentPeriod { get; set; }
        public bool IsPensioner { get; set; }
        public string ErrorReason { get; set; }
        public bool isRemove { get; set; }
        public string AllotmentVesselDataId { get; set; }
        public string AllotmentVesselPeriodId { get; set; }
        public DateTime AllotmentMonth { get; set; }
        public string BasicWageCurrency { get; set; }
        public string CrewWageCurrency { get; set; }
        public string BerthId { get; set; }
        public string ContributionGroupId { get; set; }
        public string ContributionCategoryId { get; set; }
        /// <summary>
        /// Three-state flag: null means not set, which is distinct from false.
        /// </summary>
        public bool? NoFixedAllotment { get; set; }
        public string RankLookupId { get; set; }
        public bool CrewActiveStatus { get; set; }
        public string VesselName { get; set; }
    }

    /// <summary>
    /// Both lists are auto-properties without initializers and stay null until assigned, so readers
    /// must handle null as well as empty.
    /// </summary>
    public class ApsCrewingDetail
    {
        public List<ApsCrewAllotmentDetail> CleanDataList { get; set; }
        public List<ApsCrewAllotmentDetail> IncompleteDataList { get; set; }
    }
}
