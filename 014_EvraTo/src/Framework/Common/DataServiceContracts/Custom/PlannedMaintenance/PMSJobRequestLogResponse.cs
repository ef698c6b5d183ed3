namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// A request log line of a PMS job, returned by GetJobRequestLogs.
    /// </summary>
    public class PMSJobRequestLogResponse
    {
    }
}
