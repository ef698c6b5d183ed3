/*
 * Names the mobilisation overview dashboard module, its icon, its start view and crew views, and a
 * PlanningCellId key. That key has the same value as the master planner's PlanningCellId, but the
 * two are separate constants, so editing one leaves the other unchanged.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.MobilisationOverviewDashboard
{
    public static class Constants
    {
        public const string ModuleName = "MobilisationOverviewDashboard";
        public const string ModuleIcon = "CrewGeometry";
        public const string StartView = "MobilisationOverviewDashboardStartView";
        public const string CrewAwaitingAcceptanceView = "CrewAwaitingAcceptanceView";
        public const string CrewPoolVesselDetailsDialogView = "CrewPoolVesselDetailsDialogView";
        public const string CrewApprovedAcceptanceView = "CrewApprovedAcceptanceView";
        public const string CrewScheduledActivityView = "CrewScheduledActivityView";
        public const string CrewReleasedDetailsView = "CrewReleasedDetailsView";
        public const string PlanningCellId = "PlanningCellId";
    }
}
