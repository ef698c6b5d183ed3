/*
 * Names one PMS library job and the vessel ids for which its vessel-level job details are
 * requested.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary
{
    public class PmsLibraryMappedVesselJobDetailReq
    {
        public string PmsLibraryJobId { get; set; }
        public List<string> VesselIds { get; set; }
    }
}
