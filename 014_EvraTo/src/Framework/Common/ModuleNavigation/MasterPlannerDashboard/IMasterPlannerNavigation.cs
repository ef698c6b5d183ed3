/*
 * Opens the master planner's views: run optimiser, optimiser result, solved berth detail and
 * expected wages. The berth dialog takes requestId, vesselId and planningCellId as plain strings,
 * so swapped arguments compile without error.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.MasterPlannerDashboard
{
    public interface IMasterPlannerNavigation
    {
        void NavigatesToRunOptimiserView(INavigationContext navigationContext, object mpdRunOptimiserEntityViewModel);
        void NavigatesToOptimiserResultView(INavigationContext navigationContext);
        void NavigatesToSolvedBerthDetailDialogView(INavigationContext navigationContext, string requestId, string vesselId, string planningCellId);
        void NavigatesToOpenExpectedWages(INavigationContext navigationContext);
    }
}
