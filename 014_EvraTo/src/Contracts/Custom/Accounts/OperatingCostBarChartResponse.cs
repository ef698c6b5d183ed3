/*
 * One set of figures for an account: its level, three parent account labels, and budget, actual,
 * total, variance and accrual as doubles. It also holds the currency that these amounts are in.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The operating cost bar chart response returned by GetLevel0LedgerReportDefDetail.
    /// </summary>
    public class OperatingCostBarChartResponse
    {
        public string AccountId { get; set; }
        public int Level { get; set; }
        public string Parent1AccAndDesc { get; set; }
        public string Parent2AccAndDesc { get; set; }
        public string Parent3AccAndDesc { get; set; }
        public double Budget { get; set; }
        public double Actual { get; set; }
        public double Total { get; set; }
        public double Variance { get; set; }
        public double Accrual { get; set; }
        public string Currency { get; set; }
    }
}
