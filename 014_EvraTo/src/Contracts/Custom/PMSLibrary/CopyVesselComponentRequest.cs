/*
 * Sends one component to several vessels, with one CopyToVesselRequest for each target.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class CopyVesselComponentRequest
    {
        public string ComponentId { get; set; }
        public List<CopyToVesselRequest> CopyToVesselRequests { get; set; }
    }
}
