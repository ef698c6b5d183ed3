/*
 * Passes the navigation service to the base class and adds no navigation methods of its own.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.GeneralMaintenance
{
    public class GeneralMaintenanceNavigation : BaseModuleNavigationService, IGeneralMaintenanceNavigation
    {
        public GeneralMaintenanceNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
