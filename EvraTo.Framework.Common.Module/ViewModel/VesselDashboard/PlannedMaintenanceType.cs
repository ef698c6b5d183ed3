/*
 * Names the planned maintenance counts a vessel dashboard can ask for. The members take implicit
 * values from 0 in declaration order, with CriticalWO as 0, so inserting or reordering members
 * shifts the number of every later one.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The planned maintenance counts of a vessel's dashboard tiles.
    /// </summary>
    public enum PlannedMaintenanceType
    {
        CriticalWO,
        NonCriticalWO,
        CriticalJobDue,
        CriticalJobCurrentMonthOverdue,
        CriticalJobPreviousMonthsOverdue,
        NonCriticalDue,
        NonCriticalCurrentMonthOverdue,
        NonCriticalPreviousMonthsOverdue,
        ActiveJobs,
        PostponedJobs,
        NotApplicableJobs,
        CriticalSpareBelowMinimumLevel,
        NonCriticalSpareBelowMinimumLevel,
        PendingOrders,
        OfficeSpareOrders,
        PurchaseAgentRequestsOrders,
        AdditionalInformationOrders
    }
}
