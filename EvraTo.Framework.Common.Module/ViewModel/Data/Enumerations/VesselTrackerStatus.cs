/*
 * Vessel tracker statuses valued by position, Initiated 0 to Approved 8; All sits at 4, between
 * Overdue and NotActivated.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Vessel tracker status.
    /// </summary>
    public enum VesselTrackerStatus
    {
        Initiated,
        Planned,
        InProgress,
        Overdue,
        All,
        NotActivated,
        Activated,
        MarkedDone,
        Approved
    }
}
