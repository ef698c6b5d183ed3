/*
 * Requests waste tank details for a vessel and a source, filtered by a list of tank type requests.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class WasteTankDetailsRequest
    {
        public string VesselId { get; set; }
        public string SourceId { get; set; }
        public string SourceType { get; set; }
        public List<TankTypeDetailRequest> TankTypes { get; set; }
    }
}
