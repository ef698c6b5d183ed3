/*
 * Asks for distance rules matching EntId, RuleId and VgtId, with an optional distance value.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class LogbookDistanceRuleRequest
    {
        public string EntId { get; set; }
        public string RuleId { get; set; }
        public string VgtId { get; set; }
        public decimal? DistanceFromNearestLand { get; set; }
    }
}
