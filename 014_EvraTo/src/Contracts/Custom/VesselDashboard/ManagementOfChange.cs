/*
 * Dashboard counts of open temporary and permanent changes, office approvals pending or given, and
 * closures in the last three months. The code that fills the type computes that window.
 */
namespace EvraTo.Contracts.Custom.VesselDashboard
{
    public class ManagementOfChange
    {
        public int TempOpenCount { get; set; }
        public int PermOpenCount { get; set; }
        public int OfficeAwaitingApprovalCount { get; set; }
        public int ClosedInLast3MonthsCount { get; set; }
        public int ApprovedByOfficeCount { get; set; }
    }
}
