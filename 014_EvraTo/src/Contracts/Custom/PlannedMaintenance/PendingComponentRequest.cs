/*
 * Carries a vessel id, pending and history flags, an optional VprId and a nullable close-date
 * range for selecting component requests.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PendingComponentRequest
    {
        public string VesselId { get; set; }

        public bool IsPendingRequest { get; set; }

        public bool IsHistoryRequest { get; set; }

        public string VprId { get; set; }

        public DateTime? CloseFromDate { get; set; }

        public DateTime? CloseToDate { get; set; }
    }
}
