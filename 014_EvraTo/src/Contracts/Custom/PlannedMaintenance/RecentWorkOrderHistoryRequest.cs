/*
 * Selects recent work order history for a vessel by PtrId, PprId and PjiId, with an optional
 * counter reading date.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RecentWorkOrderHistoryRequest
    {
        public string VesselId { get; set; }

        public string PtrId { get; set; }

        public string PprId { get; set; }

        public DateTime? CounterHistoryReadingDate { get; set; }

        public string PjiId { get; set; }
    }
}
