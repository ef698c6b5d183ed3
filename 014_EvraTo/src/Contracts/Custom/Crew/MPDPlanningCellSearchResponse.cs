/*
 * Summarizes one planning cell for a dashboard: name, manager and site, unplanned vessel and berth
 * counts, critical berths, slots, a manning factor, the unplanned vessel ids, and counts from a
 * previous result.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class MPDPlanningCellSearchResponse
    {
        public string PlanningCellId { get; set; }
        public string PlanningCellName { get; set; }
        public string ManagerName { get; set; }
        public string SiteName { get; set; }
        public int UnplannedVesselCount { get; set; }
        public int UnplannedBerthCount { get; set; }
        public int CriticalBerthCount { get; set; }
        public int SlotCount { get; set; }
        /// <summary>
        /// ManningFactor is a double, unlike the integer counts around it.
        /// </summary>
        public double ManningFactor { get; set; }
        /// <summary>
        /// This list and UnplannedVesselCount are separate properties, and nothing keeps the count
        /// equal to the list length.
        /// </summary>
        public List<string> UnplannedVesselIds { get; set; }
        public string PreviousResultRequestId { get; set; }
        /// <summary>
        /// Only PreviousResultRequestId and PreviousResultType can be null; the PreviousResult
        /// counts below read 0 when no previous result is filled in.
        /// </summary>
        public int? PreviousResultType { get; set; }
        public int PreviousResultVesselCount { get; set; }
        public int PreviousResultBerthCount { get; set; }
        public int PreviousResultRelieverCount { get; set; }
        public int PreviousResultRecruitmentCount { get; set; }
        public int PreviousResultPublishedCount { get; set; }
        public int PreviousResultDiscardCount { get; set; }
        public int PreviousResultRejectedCount { get; set; }
        public int PreviousResultAcceptedCount { get; set; }
        public int PreviousResultSlotCount { get; set; }
        public int PreviousResultSystemRejectedCount { get; set; }
    }
}
