/*
 * Holds one graph point of a trial: a load percentage, a parameter with its count and average
 * value, and the monthly performance id.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class TrialGraphDetail
    {
        public decimal LoadPercentage { get; set; }
        public string ParameterId { get; set; }
        public string ParameterName { get; set; }
        public int ParameterCount { get; set; }
        public decimal ParameterAverageValue { get; set; }
        public string MonthlyPerformanceId { get; set; }
    }
}
