/*
 * Contract for the superintendent dashboard to open other modules' screens. Maintenance, critical
 * maintenance and defects take a menu item, a typed request and flags for where the call came
 * from. Inspections, certification and job safety analysis take an untyped object.
 * NavigateToModule opens any view by module and view name.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.SuperintendentDashboard
{
    public interface ISuperintendentDashboardNavigation
    {
        void NavigateMaintenance(UserMenuItem menuItem, WorkBasketDetailRequest request, string workOrderId, bool isFromVesselDashBoard);

        /// <summary>
        /// Has exactly the same signature as NavigateMaintenance, so only the chosen method name
        /// separates the critical path from the normal one.
        /// </summary>
        void NavigateCriticalMaintenance(UserMenuItem menuItem, WorkBasketDetailRequest request, string workOrderId, bool isFromVesselDashBoard);

        void NavigateInspections(object parameters);

        void NavigateDefects(UserMenuItem menuItem, DefectWorkBasketResquest request, string defectWorkOrderId, bool isFromVesselDashBoard, bool isFromTechnicalManager);

        void NavigateDefectsOverviewLandingPage(UserMenuItem menuItem, List<string> voiRatingIds);

        void NavigateCertification(object parameter);

        void NavigateJobSafetyAnalysis(object parameter);

        /// <summary>
        /// Takes the incident and vessel ids and a date range directly, rather than a request
        /// object.
        /// </summary>
        void NavigateIncidentReport(string incidentId, string vesselId, DateTime fromDate, DateTime toDate);

        void NavigateToStart(INavigationContext context);

        void NavigateToModule(string moduleName, string viewName);
    }
}
