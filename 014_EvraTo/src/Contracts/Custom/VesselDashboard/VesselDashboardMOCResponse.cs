/*
 * Per-vessel change-management counts for the dashboard: pending approvals, expired permits and
 * open escalations.
 */
namespace EvraTo.Contracts.Custom.VesselDashboard
{
    public class VesselDashboardMOCResponse
    {
        public string VesselId { get; set; }
        public int ApprovalPendingCount { get; set; }
        public int ExpiredPermitCount { get; set; }
        public int OpenEscalationsCount { get; set; }
    }
}
