/*
 * Holds the fixed module and view name strings that the SS technical manager dashboard navigation
 * passes to the navigation service, grouped by the module each name belongs to. A navigation
 * target is a pair of a module name and a view name, so a view name only has meaning together with
 * the module it is paired with in a call. Several values repeat across groups, and changing any
 * string changes which registered view a navigation call reaches.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.SSTechnicalManagerDashboard
{
    public static class Constants
    {
        /// <summary>
        /// Module name used as the first argument of the start view, the trend view and every
        /// dialog navigation in SSTechnicalManagerDashboardNavigation.
        /// </summary>
        public const string ModuleName = "ShipsureSeniorManagersAndDirectorsDashboard";
        /// <summary>
        /// Used by NavigateToPerformanceSplittedView, paired with OfficeAnalyticsStartView rather
        /// than with ModuleName.
        /// </summary>
        public const string OfficeAnalyticsModuleName = "OfficeAnalyticsDashboard";
        public const string ModuleIcon = "ReplicationDashboardGeometry";
        public const string StartView="SSTechnicalManagerDashboardStartView";
        public const string VesselStatusView="VesselStatusView";

        /// <summary>
        /// Same value as HazOcsModuleName below, so both name the same module target.
        /// </summary>
        public const string HazOccModuleName = "HazOcs";
        public const string HistoricTrendsComparisionGraphView="HistoricTrendsComparisionGraphView";
        public const string OverallFleetPerformanceDialogView = "OverallFleetPerformanceDialogView";
        public const string KeyCustomerMaintainerDialogView = "KeyCustomerMaintainerDialogView";
        public const string RightShipVesselMaintainerDialogView = "RightShipVesselMaintainerDialogView";
        public const string OfficeDocMaintainerDialogView = "OfficeDocMaintainerDialogView";
        public const string VesselKpiMaintainerDialogView = "VesselKpiMaintainerDialogView";
        public const string DashboardVesselsKpiMaintainerDialogView = "DashboardVesselsKpiMaintainerDialogView";

        public const string OfficeDetailsView = "OfficeDetailsView";
        public const string OfficeSummaryView = "OfficeSummaryView";

        public const string HazocView = "HazocView";
        public const string CertificateOverdueView = "CertificateOverdueView";
        public const string InspectionAndVettingView = "InspectionAndVettingView";
        
        public const string Performance = "Performance";
        public const string DefaultPerformance = "DefaultPerformance";
        public const string VesselStatus = "VesselStatus";

        #region "HazOcs"                                                
        public const string HazOcsModuleName = "HazOcs";
        public const string HazOcsStartView = "HazOcsStartView";
        #endregion

        #region "Inspection"                                                
        public const string InspectionModuleName = "Inspection";
        public const string PMSTechAndInspOverdueDefectsView = "PMSTechAndInspOverdueDefectsView";
        public const string PMSTechnicalDryDockView = "PMSTechnicalDryDockView";
        public const string PMSTechnicalView = "PMSTechnicalView";
        /// <summary>
        /// Shares the value "StartView" with OfficeAnalyticsStartView; the two differ only by the
        /// module name they are paired with.
        /// </summary>
        public const string InspectionsStartView = "StartView";
        #endregion

        #region "EnvironmentalManagement"                                                
        public const string EnvironmentalManagementModuleName = "EnvironmentalManagement";
        #endregion

        #region "VoyageReporting"                                                
        /// <summary>
        /// Unlike the surrounding members, this and the next are static fields rather than
        /// constants. Their values are read at run time instead of being compiled into each caller,
        /// and assigning them would change every later navigation that uses them. This one is
        /// paired with HazOccModuleName in NavigateHazoccLandingPage.
        /// </summary>
        public static string HazOccLandingPageView = "HazOccLandingAnalysisPageView";
        public static string EnvironmentalManagementLandingPageView = "EnvironmentalManagementLandingPageView";
        /// <summary>
        /// Paired with VoyageReportingModuleName in OpenVoyageReportingLandingPage.
        /// </summary>
        public const string VoyageReportingLandingPageView = "VoyageReportingLandingPageView";
        public const string VoyageReportingModuleName = "VoyageReporting";
        #endregion

        #region "Crew"
        public const string CrewModuleName = "Crew";
        public const string CrewListPageView = "CrewListTabView";
        #endregion

        #region "CharterManagement"
        public const string PortStateControlDetentionView= "PortStateControlDetentionView";
        public const string OffHireView = "OffHireView";
        public const string CharterUnderPerformanceView = "CharterUnderPerformanceView";
        public const string TechnicalManagementView = "TechnicalManagementView";     
        public const string OperationalExpenditureView = "OperationalExpenditureView";
        #endregion

        #region "Insight"
        public const string EnvironmentalTrainingComplianceView= "EnvironmentalTrainingComplianceView";
        public const string SeafarerDeclarationComplianceDetailsView= "SeafarerDeclarationComplianceDetailsView";
        public const string FleetPerformanceInstructionDocumentDialogView= "FleetPerformanceInstructionDocumentDialogView";
        public const string OfficeKPIReportDialogView= "OfficeKPIReportDialogView";
        public const string GroupKPIReportDialogView= "GroupKPIReportDialogView";
        public const string PerformanceSplittedView= "PerformanceSplittedView";
        
        public const string GHGRatingReportDialogView= "GHGRatingReportDialogView";
        public const string PerformanceExtendedView= "PerformanceExtendedView";
        #endregion


        #region "Analytics"
        /// <summary>
        /// Paired with OfficeAnalyticsModuleName; the value matches InspectionsStartView but
        /// addresses a different module.
        /// </summary>
        public const string OfficeAnalyticsStartView= "StartView";
        #endregion
    }
}
