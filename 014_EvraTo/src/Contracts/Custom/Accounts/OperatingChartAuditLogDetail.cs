namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The operating chart audit log detail returned by GetOperatingChartAuditLogs.
    /// </summary>
    public class OperatingChartAuditLogDetail
    {
    }
}
