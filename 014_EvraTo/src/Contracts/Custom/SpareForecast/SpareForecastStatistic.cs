/*
 * A labelled count, one entry per statistic.
 */
namespace EvraTo.Contracts.Custom.SpareForecast
{
    public class SpareForecastStatistic
    {
        public string StatisticLabel { get; set; }
        public int StatisticCount { get; set; }

    }
}
