/*
 * Header row for one optimiser request: who raised it and when, its run and solve type codes, its
 * status, and counts of the vessel, berth, crew, slot, reliever and recruitment summaries tied to
 * it.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class OptimiserRequestHeaderDetail
    {
        public string RequestId { get; set; }
        public string RequestNumber { get; set; }
        public int RunType { get; set; }
        public int SolveType { get; set; }
        public string UserId { get; set; }
        public string UserDisplayName { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime RequestDate { get; set; }
        public string RequestStatusId { get; set; }
        public string RequestStatusDescription { get; set; }
        public int VesselSummaryCount { get; set; }
        public int BerthSummaryCount { get; set; }
        public int CrewSummaryCount { get; set; }
        public int SlotSummaryCount { get; set; }
        public int RelieverSummaryCount { get; set; }
        public int RecruitmentSummaryCount { get; set; }
    }
}
