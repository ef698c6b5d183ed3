/*
 * Pairs an EmmId and a MethodId with an optional decimal uncertainty level.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class MonitoringMethods
    {
        public string EmmId { get; set; }
        public string MethodId { get; set; }
        public decimal? UncertaintyLevel { get; set; }
    }
}
