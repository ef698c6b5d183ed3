/*
 * Holds the inputs of a drydock detail request: VesselId, VdiId, a nullable FromDate–ToDate range
 * and VlkIdVesselMaintenanceType.
 */
using System;

namespace EvraTo.Contracts.Custom.Drydock
{
    public class DrydockDetailRequest
    {
        public string VesselId { get; set; }
        public string VdiId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string VlkIdVesselMaintenanceType { get; set; }
    }
}
