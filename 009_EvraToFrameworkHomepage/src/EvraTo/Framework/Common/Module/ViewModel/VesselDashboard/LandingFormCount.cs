namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The landing form counts of a vessel's dashboard tile.
    /// </summary>
    public enum LandingFormCount
    {
        TotalFormCount,
        TotalFormWithoutPortCount
    }
}
