/*
 * Lets the system admin dashboard open any module view by name. The module and view strings go
 * straight to the shared navigation service's NavigateExisting, with no parameter.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.SystemAdminDashboard
{
    public class SystemAdminDashboardNavigation : BaseModuleNavigationService, ISystemAdminDashboardNavigation
    {
        public SystemAdminDashboardNavigation(INavigationService navigationService)
           : base(navigationService)
        {
        }

        public void NavigateToModule(string moduleName, string viewName)
        {
            NavigationService.NavigateExisting(moduleName, viewName);
        }
    }
}
