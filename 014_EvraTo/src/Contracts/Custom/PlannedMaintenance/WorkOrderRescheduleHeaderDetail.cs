namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The work order reschedule header detail returned by GetWORescheduleHeaderDetail.
    /// </summary>
    public class WorkOrderRescheduleHeaderDetail
    {
    }
}
