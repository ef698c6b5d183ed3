namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The pms reschedule rules response returned by CheckRescheduleViaMocRules.
    /// </summary>
    public class PMSRescheduleRulesResponse
    {
    }
}
