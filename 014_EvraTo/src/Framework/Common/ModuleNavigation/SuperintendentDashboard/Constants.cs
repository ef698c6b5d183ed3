/*
 * Holds the superintendent dashboard's own module name, title, icon and start view. It also holds
 * module and view names of the other modules it opens, laid out in pairs that fit the moduleName
 * and viewName arguments of NavigateToModule.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.SuperintendentDashboard
{
    public static class Constants
    {
        public const string ModuleName = "SuperintendentDashboard";
        public const string ModuleTitle = "Fleet Manager and Superintendent Dashboard";
        public const string ModuleIcon = "VesselGeometry";
        public const string StartView = "SuperintendentDashboardStartView";
        public const string HazOcsModuleName = "HazOcs";
        public const string HazOcsStartView = "HazOcsStartView";
        public const string InspectionModuleName = "Inspection";
        /// <summary>
        /// This value and the planned maintenance work basket value are generic words, so each
        /// identifies a view only together with its module name.
        /// </summary>
        public const string InspectionsStartView = "StartView";
        public const string DefectManagerModuleName = "DefectManager";
        public const string DefectWorkBasketView = "DefectWorkBasketView";
        public const string PlannedMaintenanceModuleName = "PlannedMaintenance";
        public const string PlannedMaintenanceWorkBasketView = "WorkBasketView";
        public const string WorkOrderView = "WorkOrderView";
        public const string JobSafetyAnalysisModuleName = "JobSafetyAnalysis";
        public const string JobSafetyAnalysisListDetailView = "JobSafetyAnalysisListDetailView";
        public const string CertificatesModuleName = "Certificates";
        public const string CertificatesStartView = "CertificatesStartView";
        /// <summary>
        /// This view and the work order view have no module constant of their own beside them, so a
        /// caller must supply the module name from elsewhere.
        /// </summary>
        public const string VesselWeatherAlertsView = "VesselWeatherAlertsView";
        public const string DefectManagerStartView = "DefectManagerStartView";
    }
}
