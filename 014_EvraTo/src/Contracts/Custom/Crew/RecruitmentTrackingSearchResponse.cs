/*
 * One row of a recruitment tracking search result: crew identity and contact details, nationality
 * and personal rank, rank category, current tracking status with its timing, recruitment cell and
 * recruiter, memo and attachment counts, and availability and expected wage data. Most value-type
 * members are nullable so a row can show that a value was absent. IsEstimated,
 * IsRecTrackingStatusActive and the CrewAvailability members are not nullable and default to false
 * or zero.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class RecruitmentTrackingSearchResponse
    {
        public string RecruitmentTrackingId { get; set; }
        public string CrewId { get; set; }
        public string CrewServiceId { get; set; }
        public string CrewPCN { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewMiddleName { get; set; }
        public int? CrewAge { get; set; }
        public string CrewPrimaryContact { get; set; }

        public string CrewEmail { get; set; }

        public string NationalityId { get; set; }

        public string Nationality { get; set; }

        public string CrewPersonalRankId { get; set; }

        public string CrewPersonalRankDesc { get; set; }

        public string CrewPersonalRankShortCode { get; set; }

        public string RankCategoryId { get; set; }
        public string RankCategoryName { get; set; }
        public int? RecruitmentTrackingStatusId { get; set; }
        public string RecruitmentTrackingStatusDesc { get; set; }
        public DateTime? StatusUpdatedOn { get; set; }
        /// <summary>
        /// HoursInStatus and TotalElapsedDays are separate counts in different units; nothing in
        /// this class derives them from StatusUpdatedOn or RecruitmentStartDate.
        /// </summary>
        public int? HoursInStatus { get; set; }
        public string RecruitmentCellId { get; set; }
        public string RecruitmentCellName { get; set; }
        public string RecruiterId { get; set; }
        public string Recruiter { get; set; }
        public DateTime? RecruitmentStartDate { get; set; }
        public DateTime? RecruitmentEndDate { get; set; }
        public double? VMSExperience { get; set; }
        public int? RecruitmentMemoCount { get; set; }
        public string LatestRecruitmentMemoDesc { get; set; }
        public int? TotalElapsedDays { get; set; }

        public string CmpCellDesc { get; set; }
        
        public string ClientName { get; set; }

        public string CrewCountryOfResidence { get; set; }
        
        public int? AttachmentCount { get; set; }

        public string CrewMobilisationCellDesc { get; set; }

        public string CrewMobilisationCellId { get; set; }

        // Crew Contract fields
        public string AvailabilityId { get; set; }
        public DateTime? AvailabilityFromDate { get; set; }
        public DateTime? PreferredOnboardDate { get; set; }
        public bool IsEstimated { get; set; }
        /// <summary>
        /// ContractLength is a single string, unlike the numeric value and unit string held in the
        /// CrewAvailabilityContractLength members below.
        /// </summary>
        public string ContractLength { get; set; }

        public decimal? CrewExpectedWage { get; set; }
        /// <summary>
        /// The currency member here ends in Curr, while the save request uses CrewExpectedWageCur,
        /// so mapping between them has to be written out by hand.
        /// </summary>
        public string CrewExpectedWageCurr { get; set; }
        public string CrewPrimaryContactPrefix { get; set; }

        public bool IsRecTrackingStatusActive { get; set; }

        public int CrewAvailabilityContractLengthValue { get; set; }
        public string CrewAvailabilityContractLengthType { get; set; }
        public bool CrewAvailabilityIsAvailable { get; set; }
    }
}
