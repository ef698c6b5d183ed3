using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    /// <summary>
    /// The Dashboard Allotment Status Tracker.
    /// </summary>
    public enum DashboardAllotmentStatusTracker
    {
    }
}
