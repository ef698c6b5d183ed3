/*
 * Sends a list of CrewServiceDetails entries together with a single LineupId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewServiceLineupRequest
    {
        public List<CrewServiceDetails> CrewServiceDetails { get; set; }
        public string LineupId { get; set; }
    }
}
