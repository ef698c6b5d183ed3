/*
 * Dashboard counts of job safety analyses by risk level, awaiting approval on the vessel or in the
 * office, and overdue for closure.
 */
namespace EvraTo.Contracts.Custom.VesselDashboard
{
    public class JobSafetyAnalysis
    {
        public int LowCount { get; set; }
        public int MediumHighCount { get; set; }
        public int VesselAwaitingApprovalCount { get; set; }
        public int OfficeAwaitingApprovalCount { get; set; }
        public int OverdueForClosureCount { get; set; }
    }
}
