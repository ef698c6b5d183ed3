/*
 * Asks for break-in-passage and offhire incident data for one vessel across a list of activity
 * ids; each response row ties a PosId to an SpaId and an SpbId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting
{
    public class BreakInPassageOffhireIncidentRequest
    {
        public string VesselId { set; get; }
        public List<string> ActivityIds { get; set; }
    }

    public class BreakInPassageOffhireIncidentResponse
    {
        public string PosId { get; set; }

        public string SpaId { get; set; }
        public string SpbId { get; set; }
    }
}
