namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The control of work (work planning) counts of a vessel's dashboard tile.
    /// </summary>
    public enum ControlOfWorkDashboardType
    {
        AllCriticalPlanned,
        AllNonCriticalPlanned,
        AllActive,
        OverdueTobeFinalized,
        PreviousMonOverdToBeFinal,
        OverDue,
        PreviousMonOverd,
        Planned,
        OverdueBeyondLimit,
        FinalOverdueBeyondLimit
    }
}
