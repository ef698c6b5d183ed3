namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The work history request sent with GetClosedWorkOrderHistory.
    /// </summary>
    public class WorkHistoryRequest
    {
    }
}
