/*
 * Serializable row pairing a string VesselId with two nullable counts that stay null, not 0, until
 * set.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable()]
    public class VesselDashboardInspectionManagerDetailProjectionRow
    {
        public int? TotalOutstandingFindingCount { get; set; }

        public int? TotalOverdueFindingCount { get; set; }

        public string VesselId { get; set; }
    }
}
