/*
 * Names the office analytics dashboard module, its icon, the view names for its panels, and a
 * DefaultPerformance value. StartView's value is the bare text StartView, unlike the
 * module-prefixed start view values in the other constants classes here. Because these are const,
 * a changed value only reaches callers when they are rebuilt.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.OfficeAnalyticsDashboard
{
    public static class Constants
    {
        public const string ModuleName = "OfficeAnalyticsDashboard";
        public const string ModuleIcon = "FinanceGeometry";

        /// <summary>
        /// The constant's name and its string value differ, so code must refer to the constant and
        /// not assume the value matches the name.
        /// </summary>
        public const string FleetPerformanceDashboard = "ShipsureSeniorManagersAndDirectorsDashboard";
        public const string StartView = "StartView";

        public const string PortStateControlDetentionView = "PortStateControlDetentionView";
        public const string OffHireView = "OffHireView";
        public const string CharterUnderPerformanceView = "CharterUnderPerformanceView";
        public const string TechnicalManagementView = "TechnicalManagementView";
        public const string OperationalExpenditureView = "OperationalExpenditureView";
        public const string EnvironmentalTrainingComplianceView = "EnvironmentalTrainingComplianceView";
        public const string SeafarerDeclarationComplianceDetailsView = "SeafarerDeclarationComplianceDetailsView";
        public const string PMSTechAndInspOverdueDefectsView = "PMSTechAndInspOverdueDefectsView";
        public const string PMSTechnicalDryDockView = "PMSTechnicalDryDockView";
        public const string PMSTechnicalView = "PMSTechnicalView";
        public const string HazocView = "HazocView";
        public const string CertificateOverdueView = "CertificateOverdueView";
        public const string InspectionAndVettingView = "InspectionAndVettingView";
        public const string DefaultPerformance = "DefaultPerformance";
    }
}
