namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The reschedule work order detail returned by GetRescheduleWorkOrderForEdit.
    /// </summary>
    public class RescheduleWorkOrderDetail
    {
    }
}
