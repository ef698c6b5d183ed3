/*
 * Sends the superintendent dashboard's drill-downs into other modules: planned maintenance,
 * defects, inspections, certificates, job safety analysis and incident reporting. Most methods
 * pack their arguments into a string-keyed dictionary and open the target view with
 * NavigateExisting, so the key names are a contract that the receiving view reads by exact
 * spelling. Module and view names are written inline here rather than taken from a constants
 * class.
 */
using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.DefectManager;

namespace EvraTo.Framework.Common.ModuleNavigation.SuperintendentDashboard
{
    public class SuperintendentDashboardNavigation : BaseModuleNavigationService, ISuperintendentDashboardNavigation
    {
        public SuperintendentDashboardNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void NavigateMaintenance(UserMenuItem menuItem,
            WorkBasketDetailRequest request, string workOrderId,bool isFromVesselDashBoard)
        {
            // Built with a collection initializer, which calls Add for each entry, so a repeated
            // key would throw ArgumentException at run time.
            var parameter = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem },
                { "WorkOrderRequest", request },
                { "WorkOrderId", workOrderId },
                { "IsFromVesselDashboard", isFromVesselDashBoard}
            };

            NavigationService.NavigateExisting("PlannedMaintenance", "WorkBasketView",parameter);
        }

        public void NavigateWorkOrder(UserMenuItem selectedVessel, string workOrderId,
            string workOrderStatusId, string scheduleTaskId, string componentId,
            string jobId, string parentId, string workOrderHistoryId,
            string jobIntervalTypeId, bool isComponentCounterUpdated, int? rescheduleCount)
        {
            // Every work order argument travels under its own key. rescheduleCount is boxed as a
            // nullable int, so a null count arrives as a null value under its key rather than as a
            // missing key.
            var parameter = new Dictionary<string, object>
            {
                {"WorkOrderId", workOrderId },
                { "VesselDetail", selectedVessel },
                { "WorkOrderStatusId", workOrderStatusId },
                { "ScheduleTaskId", scheduleTaskId },
                { "ComponentId", componentId },
                { "JobId", jobId },
                { "ParentId", parentId },
                { "WorkOrderHistoryId", workOrderHistoryId },
                { "JobIntervalTypeId", jobIntervalTypeId },
                { "IsComponentCounterUpdated", isComponentCounterUpdated },
                { "RescheduleCount", rescheduleCount }
            };

            NavigationService.NavigateExisting("PlannedMaintenance", "WorkOrderView", parameter);
        }

        public void NavigateCriticalMaintenance(UserMenuItem menuItem, WorkBasketDetailRequest request,
            string workOrderId,bool isFromVesselDashBoard)
        {
            // Same keys and target view as NavigateMaintenance; the two methods differ only in
            // name.
            var parameter = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem },
                { "WorkOrderRequest", request },
                { "WorkOrderId", workOrderId } ,
                { "IsFromVesselDashboard", isFromVesselDashBoard}
            };

            NavigationService.NavigateExisting("PlannedMaintenance", "WorkBasketView",parameter);
        }

        public void NavigateInspections(object parameters)
        {
            NavigationService.NavigateExisting("Inspection", "StartView", parameters);
        }

        public void NavigateDefects(UserMenuItem menuItem,
            DefectWorkBasketResquest request, string defectWorkOrderId, bool isFromVesselDashBoard,bool isFromTechnicalManager)
        {
            // The request travels under the key "WorkBasketResquest", which the receiving side
            // must read with the same spelling. The technical manager flag is an extra key that
            // NavigateMaintenance does not send.
            var parameter = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem },
                { "WorkBasketResquest", request },
                { "DefectWorkOrderId", defectWorkOrderId },
                { "IsFromVesselDashboard", isFromVesselDashBoard},
                { "IsFromTechnicalManager", isFromTechnicalManager}
            };

            NavigationService.NavigateExisting("DefectManager", "DefectWorkBasketView", parameter);
        }

        public void NavigateCertification(object parameter)
        {
            NavigationService.NavigateExisting("Certificates", "CertificatesStartView", parameter);
        }

        public void NavigateJobSafetyAnalysis(object parameter)
        {
            NavigationService.NavigateExisting("JobSafetyAnalysis", "JobSafetyAnalysisListDetailView", parameter);
        }

        public void NavigateIncidentReport(string incidentId, string vesselId, DateTime fromDate, DateTime toDate)
        {
            // The nested "IncidentFilter = { ... }" syntax sets properties on the IncidentFilter
            // object the parameter already holds instead of creating a new one. It therefore
            // relies on HazOcsParameter initialising that member. Each list holds just the single
            // incident or vessel, with the two dates given as start and end.
            var navigateParameter = new EvraTo.Framework.Common.ModuleNavigation.HazOcs.HazOcsParameter
            {
                IncidentFilter = { IncidentIds = new List<string> { incidentId }, StartDateTime = fromDate, EndDateTime = toDate, VesselIds= new List<string> { vesselId } }
            };

            NavigationService.NavigateExisting("HazOcs", "HazOcsStartView", navigateParameter);
        }

        public void NavigateToStart(INavigationContext context)
        {
            // Opens the HSEQ superintendent dashboard start view with no parameter.
            NavigationService.NavigateExisting("HSEQSuperintendentDashboard", "HSEQSuperintendentDashboardStartView");
        }

        public void NavigateToModule(string moduleName, string viewName)
        {
            // Passes the caller's module and view names straight through.
            NavigationService.NavigateExisting(moduleName, viewName);
        }

        public void NavigateDefectsOverviewLandingPage(UserMenuItem menuItem, List<string> voiRatingIds)
        {
            // Sends the menu item and the rating id list to the defect manager start view, not to
            // the work basket view used by NavigateDefects.
            var parameter = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem },
                { "VOIRatingIds", voiRatingIds }
            };

            NavigationService.NavigateExisting("DefectManager", "DefectManagerStartView", parameter);
        }
    }
}
