/*
 * An optional average value with a color string and the optional date of the statistic.
 */
using System;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelAverageValueResponse
    {
        public decimal? AverageValue { get; set; }
        public string AverageValueColor { get; set; }
        public DateTime? StatDate { get; set; }
    }
}
