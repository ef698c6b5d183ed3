/*
 * One row of recruitment tracking search results: the crew member's identity, age, nationality and
 * rank, the tracking status and when it changed, the cell and recruiter, memos, availability and
 * contract length, attributes and expected wage. Counts and dates are mostly nullable, so absent
 * values stay null rather than reading as zero.
 */
using System;

using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class RecruitmentTrackingSearchResponse
    {
        public string RecruitmentTrackingId { get; set; }
        public string CrewId { get; set; }
        public string CrewPCN { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public int? CrewAge { get; set; }
        public string NationalityId { get; set; }
        public string Nationality { get; set; }
        public string CrewPersonalRankDesc { get; set; }
        public string CrewPersonalRankShortCode { get; set; }
        public string RankCategoryName {  get; set; }
        public string RecruitmentTrackingStatusDesc { get; set; }
        public DateTime? StatusUpdatedOn { get; set; }
        /// <summary>
        /// Whole hours in the current status, held as a nullable int.
        /// </summary>
        public int? HoursInStatus { get; set; }
        public string RecruitmentCellName { get; set; }
        public string Recruiter { get; set; }
        public DateTime? RecruitmentStartDate { get; set; }
        public DateTime? RecruitmentEndDate { get; set; }
        /// <summary>
        /// Nullable double, so fractional experience values can be carried.
        /// </summary>
        public double? VMSExperience { get; set; }
        public int? RecruitmentMemoCount { get; set; }
        public string LatestRecruitmentMemoDesc { get; set; }
        public int? TotalElapsedDays { get; set; }
        public string CmpCellDesc { get; set; }
        public string ClientName { get; set; }
        public int? AttachmentCount { get; set; }
        public string CrewMobilisationCellDesc { get; set; }
        public string CrewMobilisationCellId { get; set; }

        public string AvailabilityId { get; set; }
        public DateTime? AvailabilityFromDate { get; set; }
        public DateTime? PreferredOnboardDate { get; set; }
        /// <summary>
        /// Plain bool flags here read false when unset, unlike the nullable values around them.
        /// </summary>
        public bool IsEstimated { get; set; }
        /// <summary>
        /// ContractLength is text, while the availability contract length is split into
        /// CrewAvailabilityContractLengthValue, an int that reads zero when unset, and the
        /// CrewAvailabilityContractLengthType string.
        /// </summary>
        public string ContractLength { get; set; }

        public bool IsRecTrackingStatusActive { get; set; }
        public int CrewAvailabilityContractLengthValue { get; set; }
        public string CrewAvailabilityContractLengthType { get; set; }
        public bool CrewAvailabilityIsAvailable { get; set; }
        public int? RecruitmentTrackingStatusId { get; set; }
        public string CrewServiceId { get; set; }
        public DateTime? LastContactedDate { get; set; }
        /// <summary>
        /// Attribute ids as strings; nothing here creates the list, so it stays null unless filled.
        /// </summary>
        public List<string> AttributeIDs { get; set; }
        /// <summary>
        /// Expected wage amount in the currency named by ExpectedWageCurrency.
        /// </summary>
        public decimal? ExpectedWage { get; set; }
        public string ExpectedWageCurrency { get; set; }
        public DateTime? LastRecruitmentMemoDate { get; set; }
    }
}
