/*
 * TrialId and EngineId strings plus an EngineParameter string list, which is null until the caller
 * assigns it.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetTrialPreviousPerformanceRequest
    {
        public string TrialId { get; set; }

        public string EngineId { get; set; }

        public List<string> EngineParameter { get; set; }
    }
}
