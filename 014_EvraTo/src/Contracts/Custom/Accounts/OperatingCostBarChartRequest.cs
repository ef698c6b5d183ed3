namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The operating cost bar chart request sent with GetLevel0LedgerReportDefDetail.
    /// </summary>
    public class OperatingCostBarChartRequest
    {
    }
}
