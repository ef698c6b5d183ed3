/*
 * Routes the SS technical manager dashboard's navigation requests to the shared navigation
 * service. Each method fixes a module and view pair from Constants and forwards any parameter or
 * context unchanged. Most views open through NavigateExisting, the maintainer and report screens
 * through NavigateDialog, and the HazOcc landing page through Navigate. The service comes from the
 * constructor and is reached through the base class's NavigationService, and the class declares no
 * state of its own.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.SSTechnicalManagerDashboard
{
    public class SSTechnicalManagerDashboardNavigation : BaseModuleNavigationService, ISSTechnicalManagerDashboardNavigation
    {
        /// <summary>
        /// The navigation service is handed to the base class; the methods below reach it through
        /// NavigationService.
        /// </summary>
        public SSTechnicalManagerDashboardNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void NavigateStart()
        {
            // Opens the dashboard start view with no parameter.
            NavigationService.NavigateExisting(Constants.ModuleName,Constants.StartView);
        }

        public void NavigateHazoccLandingPage(Dictionary<string, object> parameter)
        {
            // This is the only call here that uses Navigate instead of NavigateExisting or
            // NavigateDialog. The dictionary is passed as is, so its keys must match what the
            // landing view reads.
            NavigationService.Navigate(Constants.HazOccModuleName,Constants.HazOccLandingPageView,parameter);
        }

        public void OpenEnvironmentalManagementLandingPage(object parameter)
        {
            // The parameter is typed as object and passed through without checks, so its shape is
            // agreed between the caller and the target view.
            NavigationService.NavigateExisting(Constants.EnvironmentalManagementModuleName,Constants.EnvironmentalManagementLandingPageView,parameter);
        }

        public void OpenVoyageReportingLandingPage(object parameter)
        {
            NavigationService.NavigateExisting(Constants.VoyageReportingModuleName,Constants.VoyageReportingLandingPageView,parameter);
        }

        public void NavigateToModule(string moduleName, string viewName)
        {
            // Forwards module and view names supplied by the caller, so an unknown pair is left to
            // the navigation service to handle.
            NavigationService.NavigateExisting(moduleName, viewName);
        }
        public void NavigateToHistoryTrendsGraphView(INavigationContext context)
        {
            NavigationService.NavigateExisting(Constants.ModuleName,Constants.HistoricTrendsComparisionGraphView,context);
        }

        public void NavigateToPerformanceSplittedView(INavigationContext context)
        {
            // Targets the office analytics module's start view rather than a view of this
            // dashboard module, and passes the context along.
            NavigationService.NavigateExisting(Constants.OfficeAnalyticsModuleName,Constants.OfficeAnalyticsStartView,context);
        }

        public void NavigateOverallFleetPerformanceDialogView(INavigationContext context)
        {
            // Each method from here on opens a view of this dashboard module as a dialog, passing
            // the caller's context.
            NavigationService.NavigateDialog(Constants.ModuleName,Constants.OverallFleetPerformanceDialogView,context);
        }

        public void NavigateKeyCustomerMaintainerDialogView(INavigationContext context)
        {
            NavigationService.NavigateDialog(Constants.ModuleName,Constants.KeyCustomerMaintainerDialogView,context);
        }

        public void NavigateFleetPerformanceInstructionDocumentDialogView(INavigationContext context)
        {
            NavigationService.NavigateDialog(Constants.ModuleName,Constants.FleetPerformanceInstructionDocumentDialogView,context);
        }

        public void NavigateRightShipVesselMaintainerDialogView(INavigationContext context)
        {
            NavigationService.NavigateDialog(Constants.ModuleName,Constants.RightShipVesselMaintainerDialogView,context);
        }

        public void NavigateOfficeDocMaintainerDialogView(INavigationContext context)
        {
            NavigationService.NavigateDialog(Constants.ModuleName,Constants.OfficeDocMaintainerDialogView,context);
        }

        public void NavigateVesselKpiMaintainerDialogView(INavigationContext context)
        {
            NavigationService.NavigateDialog(Constants.ModuleName,Constants.VesselKpiMaintainerDialogView,context);
        }

        public void NavigateOfficeKPIReportDialogView(INavigationContext context)
        {
            NavigationService.NavigateDialog(Constants.ModuleName,Constants.OfficeKPIReportDialogView,context);
        }
        
        public void NavigateGroupKPIReportDialogView(INavigationContext context)
        {
            NavigationService.NavigateDialog(Constants.ModuleName,Constants.GroupKPIReportDialogView,context);
        }
        
        public void NavigateGHGRatingReportDialogView(INavigationContext context)
        {
            NavigationService.NavigateDialog(Constants.ModuleName,Constants.GHGRatingReportDialogView,context);
        }

        public void NavigateToDashboardVesselKpiDialogView(INavigationContext context)
        {
            // Uses the dashboard-wide vessels KPI dialog, a different view from the one
            // NavigateVesselKpiMaintainerDialogView opens.
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.DashboardVesselsKpiMaintainerDialogView, context);
        }
    }
}
