/*
 * Holds the PlanningManagerDashboard module's name, icon key, view names and a few key names as
 * const strings. Because they are const, the compiler copies each value into every assembly that
 * reads it, so changing a value means rebuilding those assemblies. A sibling namespace also
 * declares a class named Constants, so code that imports both must qualify which one it means.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PlanningManagerDashboard
{
    public static class Constants
    {

        public const string ModuleName = "PlanningManagerDashboard";
		public const string ModuleIcon = "CrewGeometry";
        public const string StartView = "PlanningManagerDashboardStartView";
        public const string PlanningManagerReportView = "PlanningManagerReportView";
        public const string CrewPlannedByOtherTeamDialogView = "CrewPlannedByOtherTeamDialogView";
        public const string ServiceTrackingAcknowledgementView = "ServiceTrackingAcknowledgementView";
        /// <summary>
        /// These hold identifier names for a planning cell and a CMP cell rather than view names.
        /// </summary>
        public const string PlanningCellId = "PlanningCellId";
        public const string CmpCellId = "CmpCellId";
        public const string PlanFromWrkListOrPrevOnboardDialogView = "PlanFromWrkListOrPrevOnboardDialogView";
        public const string UpdateLocView = "PlanningManagerUpdateLocView";
        public const string IsPlanningViewTabSelected = "IsPlanningViewTabSelected";
        public const string SelectedTabTitle = "SelectedTabTitle";


    }
}
