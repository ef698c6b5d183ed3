/*
 * Sync request holding a StartDate and EndDate, which default to DateTime.MinValue if unset, plus
 * string ids for nationality, vessel, ApsVesselDataId and ApsVesselPeriodId.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class AllotmentSyncRequest
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Nationality { get; set; }
        public string VesselId { get; set; }
        public string ApsVesselDataId { get; set; }
        public string ApsVesselPeriodId { get; set; }
    }
}
