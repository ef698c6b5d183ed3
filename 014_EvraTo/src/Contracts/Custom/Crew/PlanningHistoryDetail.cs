/*
 * One history entry for a planning record: crew names and rank code, vessel, berth, status and
 * sub-status, notes, and who updated it and when. UpdatedOn is non-nullable, while PlannedDate may
 * be null.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class PlanningHistoryDetail
    {
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewMiddleName { get; set; }
        public string StatusId { get; set; }
        public string UpdatedBy { get; set; }
        public string Notes { get; set; }
        public string BerthId { get; set; }
        public DateTime? PlannedDate { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string SubStatus { get; set; }
        public string VesselName { get; set; }
        public string CrewRankShortCode { get; set; }
    }
}
