/*
 * Holds the module and view name strings for the technical manager dashboard navigation, grouped
 * by target module. It repeats many of the SS technical manager dashboard constants but has its
 * own ModuleName and start view, and it lacks the dialog and analytics names. Values repeated
 * there are independent copies, so editing one file does not change the other.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.TechnicalManagerDashboard
{
    public static class Constants
    {
        /// <summary>
        /// Paired with StartView in NavigateStart. It differs from the SS technical manager
        /// dashboard's module name, so the two dashboards navigate to separate modules.
        /// </summary>
        public const string ModuleName = "SeniorManagersAndDirectorsDashboard";
        public const string ModuleIcon = "ReplicationDashboardGeometry";
        public const string StartView="TechnicalManagerDashboardStartView";
        public const string VesselStatusView="VesselStatusView";

        /// <summary>
        /// Same value as HazOcsModuleName; NavigateHazoccLandingPage pairs it with
        /// HazOccLandingPageView.
        /// </summary>
        public const string HazOccModuleName = "HazOcs";
        public const string OfficeDetailsView="OfficeDetailsView";
        public const string OfficeSummaryView = "OfficeSummaryView";

        public const string HazocView = "HazocView";
        public const string CertificateOverdueView = "CertificateOverdueView";
        public const string InspectionAndVettingView = "InspectionAndVettingView";

        public const string Performance = "Performance";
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
        /// Meaningful only together with InspectionModuleName, since other modules use the same
        /// view name.
        /// </summary>
        public const string InspectionsStartView = "StartView";
        #endregion

        #region "EnvironmentalManagement"                                                
        public const string EnvironmentalManagementModuleName = "EnvironmentalManagement";
        #endregion

        #region "VoyageReporting"                                                
        /// <summary>
        /// These two are static fields rather than constants, so their values are read at run time
        /// and are not copied into callers at compile time. An assignment anywhere would redirect
        /// later navigations.
        /// </summary>
        public static string HazOccLandingPageView = "HazOccLandingAnalysisPageView";
        public static string EnvironmentalManagementLandingPageView = "EnvironmentalManagementLandingPageView";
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
        public const string SeafarerDeclarationComplianceDetailsView = "SeafarerDeclarationComplianceDetailsView";     
        #endregion
    }
}
