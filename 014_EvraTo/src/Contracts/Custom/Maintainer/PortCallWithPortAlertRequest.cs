/*
 * Query arguments for port calls over a date range; both DateTime bounds are non-nullable and both
 * flags start false.
 */
using System;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class PortCallWithPortAlertRequest
    {
        public string VesselId { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public bool HasOnlyPendingAlerts { get; set; }
        public bool IsGetAllPortCall { get; set; }
    }
}
