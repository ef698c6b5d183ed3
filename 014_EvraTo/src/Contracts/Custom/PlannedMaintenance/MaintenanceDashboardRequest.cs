namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The maintenance dashboard request sent with GetMaintenanceDashboardDetail.
    /// </summary>
    public class MaintenanceDashboardRequest
    {
    }
}
