/*
 * Passes the navigation service to the base class and adds no navigation methods of its own.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeAnalyticsDashboard
{
    public class OfficeAnalyticsDashboardNavigation : BaseModuleNavigationService, IOfficeAnalyticsDashboardNavigation
    {
        public OfficeAnalyticsDashboardNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
