/*
 * Carries a budget id and a nullable BudgetSource, so the source can be left unspecified instead
 * of falling back to the enum's zero value.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetExistingBudgetHeaderDetailsRequest
    {
        public string BudgetId { get; set; }
        public BudgetSource? BudgetSource { get; set; }
    }
}
