/*
 * Root group for a BudgetMenuItem filter tree that only forwards the navigation context to the
 * base, with empty texts and null.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    public class BudgetOptionFilters:FilterGroupTree<BudgetMenuItem>
    {
        public BudgetOptionFilters(INavigationContext navigationContext): base(navigationContext, "", null, "")
        {
        }
    }
}
