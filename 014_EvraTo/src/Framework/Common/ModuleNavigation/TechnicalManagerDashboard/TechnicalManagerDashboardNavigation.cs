/*
 * Routes the technical manager dashboard's navigation to the shared navigation service, using
 * names from this folder's Constants. The start, module and landing page methods match those of
 * the SS technical manager dashboard but resolve to this dashboard's own module name. The HazOcc
 * landing page alone opens through Navigate instead of NavigateExisting.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.TechnicalManagerDashboard
{
    public class TechnicalManagerDashboardNavigation : BaseModuleNavigationService, ITechnicalManagerDashboardNavigation
    {
        public TechnicalManagerDashboardNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void NavigateStart()
        {
            NavigationService.NavigateExisting(Constants.ModuleName,Constants.StartView);
        }

        public void NavigateHazoccLandingPage(Dictionary<string, object> parameter)
        {
            NavigationService.Navigate(Constants.HazOccModuleName,Constants.HazOccLandingPageView,parameter);
        }

        public void OpenEnvironmentalManagementLandingPage(object parameter)
        {
            // The untyped parameter is passed through unchanged to the landing view.
            NavigationService.NavigateExisting(Constants.EnvironmentalManagementModuleName,Constants.EnvironmentalManagementLandingPageView,parameter);
        }

        public void OpenVoyageReportingLandingPage(object parameter)
        {
            NavigationService.NavigateExisting(Constants.VoyageReportingModuleName,Constants.VoyageReportingLandingPageView,parameter);
        }

        public void NavigateToModule(string moduleName, string viewName)
        {
            // Forwards arbitrary module and view names, with no parameter.
            NavigationService.NavigateExisting(moduleName, viewName);
        }
    }
}
