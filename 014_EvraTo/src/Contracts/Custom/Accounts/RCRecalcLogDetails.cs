namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The rc recalc log details returned by GetRcRecalcAuditLogs.
    /// </summary>
    public class RCRecalcLogDetails
    {
    }
}
