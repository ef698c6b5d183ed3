/*
 * Holds one flat record pairing a vessel berth with its rank, crew name parts, estimated sign-on
 * and slot window, all as plain get/set properties with no logic.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CRWMPDUnplannedBerthDetail
    {
        public string VesselId { get; set; }
        public string BerthId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string CrewId { get; set; }
        public string CrewForeName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewSurName { get; set; }
        /// <summary>
        /// Null here means no estimate was supplied.
        /// </summary>
        public DateTime? EstSignOn { get; set; }
        public int? DueDays { get; set; }
        public int? PlanningHorizonLevel { get; set; }
        public string SlotId { get; set; }
        public DateTime? SlotStartDate { get; set; }
        public DateTime? SlotEndDate { get; set; }
    }
}
