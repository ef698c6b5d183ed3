/*
 * Describes one joining briefing entry plus the briefed crew member's personal, country and rank
 * details, and is the element type of AppraisalReviewObDetail.JoinningBriefings.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class AppraisalReviewObJoinningBriefingDetail
    {
        public string CjbId { get; set; }
        public string SetId { get; set; }
        public DateTime? BreifingDate { get; set; }
        public string CrewIdBreifingBy { get; set; }
        public string BreifingByName { get; set; }
        public string RankIdBreifingBy { get; set; }
        public string BriefingRankDesc { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// IsOnboard is a plain bool, so a missing value reads as false rather than unknown.
        /// </summary>
        public bool IsOnboard { get; set; }
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleNames { get; set; }
        public string CrewLastName { get; set; }
        /// <summary>
        /// CrewAge and CrewDob are independent nullable values, and nothing here computes one from
        /// the other.
        /// </summary>
        public int? CrewAge { get; set; }
        public DateTime? CrewDob { get; set; }
        public string PcnNumber { get; set; }
        public string CrewOriginCountry { get; set; }
        public string CountryDesc { get; set; }
        public string CrewRankDesc { get; set; }
        public string StsDesc { get; set; }
    }
}
