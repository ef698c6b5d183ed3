/*
 * Serializable wrapper around a single string VesselId, which is null until set.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable()]
    public class VesselIdsForSelectedMenuTypeProjectionRow
    {
        public string VesselId { get; set; }
    }
}
