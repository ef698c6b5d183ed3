/*
 * Carries one crew service row for a debriefing preview: set, vessel and rank identifiers with
 * their display texts, a contract length with its unit, and optional start and end dates.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDebriefingServicePreview
    {
        public string SetId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortDescription { get; set; }
        /// <summary>
        /// ContractDays is nullable, so a missing length comes through as null rather than zero.
        /// </summary>
        public int? ContractDays { get; set; }
        public string ContractLengthUnit { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
