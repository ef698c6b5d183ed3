/*
 * Holds a crew member's marketing opt-ins as two lists of CrewMarketingOptIn, one by contact type
 * and one by service.
 */
using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMarketingPreference
    {
        public string CrewId { get; set; }
        /// <summary>
        /// No initialiser, so both lists are null until set.
        /// </summary>
        public List<CrewMarketingOptIn> ContactTypeOptIns { get; set; }
        public List<CrewMarketingOptIn> ServiceOptIns { get; set; }
    }
}
