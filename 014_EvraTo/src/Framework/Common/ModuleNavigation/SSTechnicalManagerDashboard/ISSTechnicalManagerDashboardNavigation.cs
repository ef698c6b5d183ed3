/*
 * Declares the technical manager dashboard's navigation. It has landing-page calls that take an
 * untyped parameter, a call that takes module and view names, and a run of dialog and view calls
 * that each take only an INavigationContext.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.SSTechnicalManagerDashboard
{
    public interface ISSTechnicalManagerDashboardNavigation
    {
        void NavigateStart();
        /// <summary>
        /// Unlike the two landing-page calls after it, this one takes a string-keyed dictionary of
        /// untyped values. The keys the caller puts in must therefore match the keys the
        /// implementing class reads.
        /// </summary>
        void NavigateHazoccLandingPage(Dictionary<string,object> parameter);
        void OpenEnvironmentalManagementLandingPage(object parameter);
        void OpenVoyageReportingLandingPage(object parameter);
        void NavigateToModule(string moduleName, string viewName);
        void NavigateToHistoryTrendsGraphView(INavigationContext context);
        void NavigateToPerformanceSplittedView(INavigationContext context);
        void NavigateOverallFleetPerformanceDialogView(INavigationContext context);
        void NavigateKeyCustomerMaintainerDialogView(INavigationContext context);
        void NavigateFleetPerformanceInstructionDocumentDialogView(INavigationContext context);
        void NavigateRightShipVesselMaintainerDialogView(INavigationContext context);
        void NavigateOfficeDocMaintainerDialogView(INavigationContext context);
        void NavigateVesselKpiMaintainerDialogView(INavigationContext context);
        void NavigateOfficeKPIReportDialogView(INavigationContext context);
        void NavigateGHGRatingReportDialogView(INavigationContext context);
        void NavigateGroupKPIReportDialogView(INavigationContext context);
        void NavigateToDashboardVesselKpiDialogView(INavigationContext context);
    }
}
