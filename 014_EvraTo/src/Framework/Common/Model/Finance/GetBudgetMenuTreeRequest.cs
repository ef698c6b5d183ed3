/*
 * Carries a budget id and a nullable flag for the budget analysis view.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetMenuTreeRequest
    {
        public string BudgetId { get; set; }
        public bool? IsBudgetAnalysisView { get; set; }
    }
}
