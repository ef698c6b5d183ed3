/*
 * Request carrying two lists of ids, one of on-signers and one of off-signers. Each is null until
 * assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class IsLineupCrewsProcessedRequest
    {
        public List<string> OnSignerIds { get; set; }
        public List<string> OffSignerIds { get; set; }
    }
}
