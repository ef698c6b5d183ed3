/*
 * Adds nothing of its own: the constructor passes the injected INavigationService to
 * BaseModuleNavigationService, so the base class supplies everything
 * IHSEQSuperintendentDashboardNavigation requires.
 */
using EvraTo.Framework.Common.ModuleNavigation.IHSEQSuperintendentDashboard;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.HSEQSuperintendentDashboard
{
    public class HSEQSuperintendentDashboardNavigation : BaseModuleNavigationService, IHSEQSuperintendentDashboardNavigation
    {
        public HSEQSuperintendentDashboardNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
