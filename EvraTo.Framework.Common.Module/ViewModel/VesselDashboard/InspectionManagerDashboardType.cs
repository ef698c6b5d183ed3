namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The inspection finding counts of a vessel's dashboard tiles and chart slices.
    /// </summary>
    public enum InspectionManagerDashboardType
    {
        ThreeCritcalFindings,
        ThirtyCritcalFindings,
        SixtyCriticalFindings,
        NinetyCriticalFindings,
        DuesFindingsDue7Chart,
        DuesFindingsDue30Chart,
        DuesFindingsDue60Chart,
        DuesFindingsDue90Chart
    }
}
