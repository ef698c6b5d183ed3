namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The work and rest crew counts of a vessel's dashboard tile.
    /// </summary>
    public enum WorkAndRestCrewCount
    {
        NonCompliant,
        ManuallyEntered,
        Offline,
        Onshore
    }
}
