using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.FinanceDashboard
{
    public class FinanceDashboardNavigation : BaseModuleNavigationService, IFinanceDashboardNavigation
    {
        public FinanceDashboardNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// Opens the view in the module's tab, reusing the tab when the module already has one.
        /// </summary>
        public void NavigateToModule(string moduleName, string viewName)
        {
            NavigationService.Navigate(moduleName, viewName);
        }
    }
}
