namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The work history response returned by GetWorkOrderHistoryDetailById.
    /// </summary>
    public class WorkHistoryResponse
    {
    }
}
