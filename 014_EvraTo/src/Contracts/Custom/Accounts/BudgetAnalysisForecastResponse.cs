namespace EvraTo.Contracts.Custom.Accounts
{
    public class BudgetAnalysisForecastResponse
    {
        /// <summary>
        /// 0 for an account line, above 0 for a header that groups the lines above it.
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// The line's place in the report.
        /// </summary>
        public int ReportLine { get; set; }
    }
}
