using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.AccountMaintenance
{
    public class AccountMaintenanceNavigation : BaseModuleNavigationService, IAccountMaintenanceNavigation
    {
        public AccountMaintenanceNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
