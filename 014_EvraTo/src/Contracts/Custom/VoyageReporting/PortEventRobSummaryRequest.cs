/*
 * Request for a port event ROB summary: vessel, position and event ids, a latest event date, and
 * whether to include additional consumptions.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortEventRobSummaryRequest
    {
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public string PsfId { get; set; }
        public string PpfId { get; set; }
        public DateTime? LatestEventDate { get; set; }
        public bool IncludeAdditionalConsumptions { get; set; }
    }
}
