/*
 * Request to save one recruitment tracking record with its crew, service, cell, recruiter and
 * client ids, a numeric status, a start date and optional end date, attached memo details, and
 * optional availability and expected wage values.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class RecruitmentTrackingSaveRequest
    {
        public string RecruitmentTrackingId { get; set; }

        public string CrewId { get; set; }

        public string ServiceId { get; set; }

        public int StatusId { get; set; }

        public DateTime StartDate { get; set; }

        /// <summary>
        /// StartDate is not nullable and is DateTime.MinValue if never set, while EndDate may be
        /// left null.
        /// </summary>
        public DateTime? EndDate { get; set; }

        public string RecruitmentCellId { get; set; }

        public string RecruiterId { get; set; }

        public string ClientId { get; set; }

        public List<SaveCrewMemoDetailsRequest> MemoDetails { get; set; }

        // Crew Contract fields
        public DateTime? AvailableFrom { get; set; }

        public DateTime? PreferredOnboard { get; set; }

        public decimal? CrewExpectedWage { get; set; }

        public string CrewExpectedWageCur { get; set; }
    }
}
