/*
 * Carries a budget id and ViewIds, which is typed as one string rather than as a list.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetSummaryDetailRequest
    {
        public string ViewIds { get; set; }
        public string BudgetId { get; set; }
    }
}
