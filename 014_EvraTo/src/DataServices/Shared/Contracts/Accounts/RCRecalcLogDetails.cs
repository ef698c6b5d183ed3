namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The rc recalc log details returned by GetRcRecalcAuditLogs.
    /// </summary>
    public class RCRecalcLogDetails
    {
    }
}
