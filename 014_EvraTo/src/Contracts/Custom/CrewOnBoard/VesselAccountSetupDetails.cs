/*
 * Wraps a list of VesselAccountSetupResponse account headers under one OBPeriodHeaderId.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class VesselAccountSetupDetails
    {
        public string OBPeriodHeaderId { get; set; }
        public List<VesselAccountSetupResponse> AccountHeaderDetails { get; set; }
    }
}
