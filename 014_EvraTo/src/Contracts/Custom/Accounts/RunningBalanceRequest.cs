namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The running balance request sent with GetRunningBalanceUptoTransLine.
    /// </summary>
    public class RunningBalanceRequest
    {
    }
}
