/*
 * Carries a budget option id and an account id for a consolidated cost lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetConsolidatedCostRequest
    {
        public string BudgetOptionId { get; set; }
        public string AccountId { get; set; }
    }
}
