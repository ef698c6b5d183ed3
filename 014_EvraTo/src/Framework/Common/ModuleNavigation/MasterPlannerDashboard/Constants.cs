/*
 * Holds string keys for the master planner dashboard: the module name, its view names, and the
 * parameter keys RequestId, VesselId and PlanningCellId, which pair with
 * NavigatesToSolvedBerthDetailDialogView. Because they are const, their values are compiled into
 * the code that uses them.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.MasterPlannerDashboard
{
    public static class Constants
    {
        public const string ModuleName = "MasterPlannerDashboard";
        public const string StartView = "MasterPlannerDashboardStartView";
        public const string MasterPlannerRunOptimiserView = "MasterPlannerRunOptimiserView";
        public const string OptimiserResultStartView = "OptimiserResultStartView";
        public const string SolvedBerthDetailDialogView = "SolvedBerthDetailDialogView";
        public const string RequestId = "RequestId";
        public const string VesselId = "VesselId";
        public const string PlanningCellId = "PlanningCellId";
        /// <summary>
        /// The value differs from the constant's name, so senders and receivers must use this
        /// constant rather than its name as text.
        /// </summary>
        public const string PublishDiscardMessengerToken = "PublishDiscardToken";
        public const string CrewExpectedWagesMaintainerView = "CrewExpectedWagesMaintainerView";
    }
}
