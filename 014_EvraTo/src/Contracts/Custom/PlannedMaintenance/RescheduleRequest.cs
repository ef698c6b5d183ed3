namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The reschedule request sent with GetRescheduleWorkOrderForEdit.
    /// </summary>
    public class RescheduleRequest
    {
    }
}
