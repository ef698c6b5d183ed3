namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The work order header detail returned by GetUnplannedWorkHeaderDetail.
    /// </summary>
    public class WorkOrderHeaderDetail
    {
    }
}
