/*
 * Selects a component of a vessel and the named parameters to fetch for it. SystemAreaId is typed
 * by the VesselComponentKeys enumeration, and a flag marks generators.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance
{
    public class ComponentParameterValueRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
        public VesselComponentKeys SystemAreaId { get; set; }
        public List<string> ComponentParameter { get; set; }
        public bool IsGenerator { get; set; }
    }
}
