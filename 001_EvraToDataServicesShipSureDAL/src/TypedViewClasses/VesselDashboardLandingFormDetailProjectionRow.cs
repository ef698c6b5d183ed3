/*
 * Stores three nullable counts and a string VesselId for serialization; unset counts read as null
 * rather than 0.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable()]
    public class VesselDashboardLandingFormDetailProjectionRow
    {
        public int? ExpectedItemToBeReturnCount { get; set; }

        public int? PortAssignedCount { get; set; }

        public int? PortUnassignedCount { get; set; }

        public string VesselId { get; set; }
    }

}
