/*
 * Turns master planner requests into calls on the inherited navigation service, always naming the
 * MasterPlannerDashboard module and a fixed view. The run-optimiser, optimiser result and expected
 * wages views open through NavigateExisting, and only the run-optimiser view also receives a view
 * model object. The solved-berth detail opens as a dialog with keyed string parameters.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.MasterPlannerDashboard
{
    public class MasterPlannerNavigation : BaseModuleNavigationService, IMasterPlannerNavigation
    {
        #region Constructor
        public MasterPlannerNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
        #endregion
        #region Method
        public void NavigatesToRunOptimiserView(INavigationContext navigationContext, object mpdRunOptimiserEntityViewModel)
        {
            NavigationService.NavigateExisting("MasterPlannerDashboard", "MasterPlannerRunOptimiserView", mpdRunOptimiserEntityViewModel, navigationContext);
        }
        public void NavigatesToOptimiserResultView(INavigationContext navigationContext)
        {
            NavigationService.NavigateExisting("MasterPlannerDashboard", "OptimiserResultStartView", navigationContext);
        }
        public void NavigatesToSolvedBerthDetailDialogView(INavigationContext navigationContext, string requestId, string vesselId, string planningCellId)
        {
            // The keys are distinct constants, so the initializer cannot hit a duplicate key, and
            // Dictionary still stores null ids as values. Example: ids R1, V1 and P1 give three
            // entries keyed RequestId, VesselId and PlanningCellId.
            var parameters = new Dictionary<string, string>
            {
                { "RequestId", requestId },
                { "VesselId", vesselId },
                { "PlanningCellId", planningCellId }
            };
            NavigationService.NavigateDialog("MasterPlannerDashboard", "SolvedBerthDetailDialogView", navigationContext, parameters);
        }
        public void NavigatesToOpenExpectedWages(INavigationContext navigationContext)
        {
            NavigationService.NavigateExisting("MasterPlannerDashboard", "CrewExpectedWagesMaintainerView", navigationContext);
        }
        #endregion
    }
}
