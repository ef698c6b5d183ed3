namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The schedule taskhse risk returned by GetScheduleTaskHSERisks.
    /// </summary>
    public class ScheduleTaskHSERisk
    {
    }
}
