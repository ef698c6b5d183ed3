/*
 * Carries a budget option id and an account id for the other crew cost lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetOtherCrewCostRequest
    {
        public string BudgetOptionId { get; set; }
        public string AccountId { get; set; }
    }
}
