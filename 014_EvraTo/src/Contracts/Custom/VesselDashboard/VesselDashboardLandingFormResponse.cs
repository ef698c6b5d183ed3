/*
 * Per-vessel landing-form counts for the dashboard: ports assigned, ports unassigned, and items
 * expected to be returned.
 */
namespace EvraTo.Contracts.Custom.VesselDashboard
{
    public class VesselDashboardLandingFormResponse
    {
        public string VesselId { get; set; }
        public int PortAssignedCount { get; set; }
        public int PortUnassignedCount { get; set; }
        public int ExpectedItemToBeReturnCount { get; set; }
    }
}
