namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The management of change (permit) counts of a vessel's dashboard tile.
    /// </summary>
    public enum ManagementOfChangeCount
    {
        ExpiredPermits,
        UpcomingExpiredPermits,
        RejectedPermits
    }
}
