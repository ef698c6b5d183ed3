/*
 * Sends a set of spare ids to the vessels listed as CopyToVesselRequest entries.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class CopyVesselSpareRequest
    {
        public List<string> SpareIds { get; set; }
        public List<CopyToVesselRequest> Request { get; set; }
    }
}
