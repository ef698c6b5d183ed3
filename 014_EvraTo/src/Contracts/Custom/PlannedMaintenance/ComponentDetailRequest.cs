/*
 * Filters components by system area, type and vessel; both flags are plain booleans and default to
 * false.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentDetailRequest
    {
        public string SystemAreaId { get; set; }
        public Boolean IsActive { get; set; }
        public string TypeId { get; set; }
        public string VesselId { get; set; }
        public Boolean IsReceived { get; set; }

    }

}
