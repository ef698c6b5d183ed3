/*
 * Identifies an engine logbook by vessel, with an optional date and an optional EngineLogbookId.
 */
using System;

namespace EvraTo.Contracts.Custom.EngineLogbook
{
    public class EngineLogbookLogDateRequest
    {
        public string VesselId { get; set; }
        public DateTime? EngineLogbookDate { get; set; }
        public string? EngineLogbookId { get; set; }
    }
}
