/*
 * Pairs a statistic label with its count for a spare summary.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SpareSummaryStatResponse
    {
        #region Props

        public int StatisticCount { get; set; }

        public string StatisticLabel { get; set; }
        #endregion
    }
}
