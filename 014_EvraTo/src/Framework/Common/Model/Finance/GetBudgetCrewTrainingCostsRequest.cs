/*
 * Carries a budget id and an account id for a crew training cost lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetCrewTrainingCostsRequest
    {
        public string BudgetId { get; set; }
        public string AccId { get; set; }
    }
}
