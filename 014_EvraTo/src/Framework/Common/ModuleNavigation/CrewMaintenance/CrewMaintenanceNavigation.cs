/*
 * Hands the navigation service to the base class and adds nothing else, so the crew maintenance
 * navigation opens no views itself.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.CrewMaintenance
{
    public class CrewMaintenanceNavigation : BaseModuleNavigationService, ICrewMaintenanceNavigation
    {
        public CrewMaintenanceNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
