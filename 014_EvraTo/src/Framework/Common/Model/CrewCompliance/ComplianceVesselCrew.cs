using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>One crew member of a vessel compliance run; a crew member can appear once per rank held.</summary>
    public class ComplianceVesselCrew
    {
        /// <summary>Gets or sets the Crew Id.</summary>
        public string CrewId { get; set; }

        /// <summary>Gets or sets the Rank Id the crew member was checked for.</summary>
        public string RankId { get; set; }

        /// <summary>Gets or sets the outcome of each document required of the crew member.</summary>
        public List<ComplianceOutcome> Outcomes { get; set; }
    }
}
