/*
 * Contract for the technical manager dashboard: open its start view, open landing pages with a
 * dictionary or an untyped parameter, or open any view by module and view name.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.TechnicalManagerDashboard
{
    public interface ITechnicalManagerDashboardNavigation
    {
        void NavigateStart();

        void NavigateHazoccLandingPage(Dictionary<string, object> parameter);

        void OpenEnvironmentalManagementLandingPage(object parameter);

        void OpenVoyageReportingLandingPage(object parameter);

        void NavigateToModule(string moduleName, string viewName);
    }
}
