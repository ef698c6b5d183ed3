using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.AccountsPayable
{
    public class AccountsPayableNavigation : BaseModuleNavigationService, IAccountsPayableNavigation
    {
        public AccountsPayableNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
