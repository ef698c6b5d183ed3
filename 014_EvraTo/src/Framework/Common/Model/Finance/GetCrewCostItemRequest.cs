/*
 * Carries an account id and a budget id for one crew cost item.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetCrewCostItemRequest
    {
        public string AccountId { get; set; }
        public string BudgetId { get; set; }
    }
}
