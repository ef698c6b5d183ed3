/*
 * Serializable holder for four nullable counts and a VesselId; it computes nothing, and any sum
 * must handle nulls.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable()]
    public class VesselDashboardWorkAndRestSummaryProjectionRow
    {
        public int? AlertCount { get; set; }

        public int? NotSubmittedCount { get; set; }

        public int? SignOffLapsedCount { get; set; }

        public int? UnsyncedCount { get; set; }

        public string VesselId { get; set; }
    }
}
