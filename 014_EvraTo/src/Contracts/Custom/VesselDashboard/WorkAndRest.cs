/*
 * Dashboard counts for work and rest records: not submitted, alerts, unsynced, and lapsed
 * sign-offs.
 */
namespace EvraTo.Contracts.Custom.VesselDashboard
{
    public class WorkAndRest
    {
        public int NotSubmittedCount { get; set; }
        public int AlertCount { get; set; }
        public int UnsyncedCount { get; set; }
        public int SignOffLapsedCount { get; set; }
    }
}
