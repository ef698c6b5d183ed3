/*
 * Per-vessel engine logbook dates for the dashboard. Each date is nullable, so an absent date is
 * null rather than a default DateTime.
 */
using System;

namespace EvraTo.Contracts.Custom.VesselDashboard
{
    public class VesselDashboardEngineLogbookResponse
    {
        public string VesselId { get; set; }
        public DateTime? LastApprovedDate { get; set; }
        public DateTime? LastSubmittedDate { get; set; }
        public DateTime? ActiveLogbookDate { get; set; }
    }
}
