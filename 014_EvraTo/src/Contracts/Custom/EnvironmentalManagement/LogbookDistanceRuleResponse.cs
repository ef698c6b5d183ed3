/*
 * One distance rule with its ids, name and description. MinDistanceFromLand is nullable, so a rule
 * with no minimum reads as null, not 0.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class LogbookDistanceRuleResponse
    {
        public string ElrId { get; set; }
        public string EalId { get; set; }
        public string SewageType { get; set; }
        public string RuleId { get; set; }
        public string Rule { get; set; }
        public string RuleDescription { get; set; }

        public string EntId { get; set; }
        public string VgtId { get; set; }
        public decimal? MinDistanceFromLand { get; set; }

    }
}
