/*
 * Selects bilge and sludge event details for one vessel and EntId within an optional date range.
 */
using System;

namespace EvraTo.Contracts.Custom.EngineLogbook
{
    public class LinkBilgeSludgeEventDetailRequest
    {
        public string VesselId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string EntId { get; set; }
    }
}
