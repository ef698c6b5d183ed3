/*
 * Records one recruitment tracking entry for a crew member: status with its update time, start and
 * end dates, recruitment cell, recruiter, client, crew name and expected wage.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewRecruitmentTrackingDetails
    {
        public string RecruitmentTrackingId { get; set; }
        public string CrewId { get; set; }
        public string CrewRankId { get; set; }
        public string CrewServiceId { get; set; }
        /// <summary>
        /// Status id is a plain int, so an unset status reads as 0.
        /// </summary>
        public int RecruitmentTrackingStatusId { get; set; }
        public string RecruitmentTrackingStatusDesc { get; set; }
        public DateTime? StatusUpdatedOn { get; set; }
        public DateTime? RecruitmentStartDate { get; set; }
        public DateTime? RecruitmentEndDate { get; set; }
        public string RecruitmentCellId { get; set; }
        public string RecruitmentCellDesc { get; set; }
        public string RecruiterId { get; set; }
        public string RecruiterName { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        /// <summary>
        /// Nullable wage amount whose currency sits in CrewExpectedWageCur; read the two together.
        /// </summary>
        public decimal? CrewExpectedWage { get; set; }
        public string CrewExpectedWageCur { get; set; }
    }
}
