using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable
{
    public class AccountsReceivableNavigation : BaseModuleNavigationService, IAccountsReceivableNavigation
    {
        public AccountsReceivableNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
