/*
 * Rule template row keyed by pool type, rank and rank category, with integer rule and coverage
 * type codes and nullable approval type and approver codes.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class PlanningRuleTemplate
    {
        public string PlanningVesselRuleTemplateId { get; set; }
        public string PlanningPoolTypeId { get; set; }
        public string RankId { get; set; }
        public string RankCategoryId { get; set; }
        public int RuleType { get; set; }
        public int CoverageType { get; set; }
        public int? ApprovalType { get; set; }
        public int? ApprovedBy { get; set; }
    }
}
