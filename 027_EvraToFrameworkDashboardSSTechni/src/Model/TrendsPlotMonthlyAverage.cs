/*
 * Pairs a month date with an average score. Both are nullable, so either may be missing.
 */
using System;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    public class TrendsPlotMonthlyAverage
    {
        public DateTime? MonthDate { get; set; }

        public decimal? MonthlyAvgScore { get; set; }
    }
}
