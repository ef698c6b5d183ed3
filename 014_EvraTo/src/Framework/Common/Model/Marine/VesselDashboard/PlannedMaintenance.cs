namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// The planned maintenance section of the vessel dashboard (GetVesDashboardPMSDetail).
    /// </summary>
    public class PlannedMaintenance
    {
    }
}
