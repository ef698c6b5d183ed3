/*
 * Carries a budget id, an account id and a flag that chooses the budget chart.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetCostByAccIdRequest
    {
        public string BudgetId { get; set; }
        public string AccId { get; set; }
        public bool IsBudgetChart { get; set; }
    }
}
