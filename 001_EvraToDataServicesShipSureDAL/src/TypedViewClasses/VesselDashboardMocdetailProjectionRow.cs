/*
 * Serializable holder for three nullable counts and a string VesselId, with no logic; unset counts
 * stay null.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable()]
    public class VesselDashboardMocdetailProjectionRow
    {
        public int? ApprovalPendingCount { get; set; }

        public int? ExpiredPermitCount { get; set; }

        public int? OpenEscalationsCount { get; set; }

        public string VesselId { get; set; }
    }
}
