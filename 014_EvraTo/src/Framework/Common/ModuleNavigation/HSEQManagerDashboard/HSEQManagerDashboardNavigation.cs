/*
 * Adds no members: the constructor passes the injected INavigationService to
 * BaseModuleNavigationService, so the base class supplies everything
 * IHSEQManagerDashboardNavigation needs.
 */
using EvraTo.Framework.Common.ModuleNavigation.IHSEQManagerDashboard;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.HSEQManagerDashboard
{
    public class HSEQManagerDashboardNavigation : BaseModuleNavigationService, IHSEQManagerDashboardNavigation
    {
        public HSEQManagerDashboardNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
