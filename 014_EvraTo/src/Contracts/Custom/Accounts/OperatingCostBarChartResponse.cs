namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The operating cost bar chart response returned by GetLevel0LedgerReportDefDetail.
    /// </summary>
    public class OperatingCostBarChartResponse
    {
        public string AccountId { get; set; }
    }
}
