using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Budget
{
    public class BudgetNavigation : BaseModuleNavigationService, IBudgetNavigation
    {
        public BudgetNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
