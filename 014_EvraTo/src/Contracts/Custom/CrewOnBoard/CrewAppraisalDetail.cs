/*
 * Appraisal row for one crew member. It holds the appraisee's rank, the appraisal type, reason,
 * status and review window, and the name and rank of the appraiser.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class CrewAppraisalDetail
    {
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string AppraisalType { get; set; }
        public string ReasonDescription { get; set; }
        /// <summary>
        /// All three dates are nullable, so a row without a report or review date keeps null
        /// instead of DateTime.MinValue.
        /// </summary>
        public DateTime? ReportDate { get; set; }
        public DateTime? ReviewEndDate { get; set; }
        public string AppraisedByFirstName { get; set; }
        public string AppraisedByMiddelName { get; set; }
        public string AppraisedByLastName { get; set; }
        public string AppraisedByRankShortCode { get; set; }
        public string AppraisedByRankDescription { get; set; }
        public string Status { get; set; }
        public string VesselName { get; set; }
        public string StatusShortCode { get; set; }
        public DateTime? ReviewStartDate { get; set; }
        public string CahId { get; set; }
        public string VesselId { get; set; }
        public string CrewId { get; set; }
        public string RankId { get; set; }
        public string SetId { get; set; }
    }
}
