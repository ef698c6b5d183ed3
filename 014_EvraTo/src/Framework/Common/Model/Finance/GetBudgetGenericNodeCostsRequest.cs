/*
 * Carries a budget id, an account id and a ChhId that together select one generic node's costs.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetGenericNodeCostsRequest
    {
        public string BudgetId { get; set; }
        public string AccId { get; set; }
        public string ChhId { get; set; }
    }
}
