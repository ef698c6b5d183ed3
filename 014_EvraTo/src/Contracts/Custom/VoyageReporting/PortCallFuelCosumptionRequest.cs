/*
 * Request for port call fuel consumption, naming the vessel, position and event ids, the
 * consumption events wanted, and two boolean view switches.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortCallFuelCosumptionRequest
    {
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public string PsfId { get; set; }
        public List<string> ConsumptionEvents { get; set; }
        public bool IsSeaPassage { get; set; }
        public string SpaId { get; set; }
        public bool IsFaopView { get; set; }
    }
}
