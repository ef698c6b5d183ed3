/*
 * Opens the PlanningManagerDashboard module's views through the navigation service held by the
 * base class. The start view is opened as a new view keyed by a planning cell id. The other
 * screens open as modal dialogs using the caller's navigation context. One dialog receives a
 * dictionary built from two cell ids, and the rest pass their parameter through unchanged.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PlanningManagerDashboard
{
    using System.Collections.Generic;

    using EvraTo.Framework.Common.Services;

    public class PlanningManagerDashboardNavigation : BaseModuleNavigationService, IPlanningManagerDashboardNavigation
    {
        #region Constructors

        public PlanningManagerDashboardNavigation(INavigationService navigationService)
            : base(navigationService)
        {
        }

        #endregion

        public void NavigatesToPlanningManagerView(INavigationContext navigationContext, string planningCellId)
        {
            // NavigateNew takes the parameter before the navigation context, the reverse of
            // NavigateDialog. Here the parameter is only the planning cell id string.
            NavigationService.NavigateNew("PlanningManagerDashboard", "PlanningManagerDashboardStartView", planningCellId, navigationContext);
        }

        public void PlanningManagerCrewPlannedByOtherTeamDialogView(INavigationContext navigationContext, string selectedPlanningPool,string selectedCMPcell)
        {
            // The planning pool argument is stored under "PlanningCellId" and the CMP cell under
            // "CmpCellId". These keys are how the dialog finds them.
            var navigationParameter = new Dictionary<string, object>
                                      {
                                          {"PlanningCellId", selectedPlanningPool},
                                          {"CmpCellId",selectedCMPcell},
                                      };
            NavigationService.NavigateDialog(
                "PlanningManagerDashboard",
                "CrewPlannedByOtherTeamDialogView",
                navigationContext,
                navigationParameter);
        }

        public void ServicetrackingAcknowledgementDialogView(INavigationContext navigationContext,object parameter)
        {
            NavigationService.NavigateDialog(
                "PlanningManagerDashboard",
                "ServiceTrackingAcknowledgementView",
                navigationContext,
                parameter);
        }

        public void NavigateToPlanFromWrkListOrPrevOnboardDialogView(INavigationContext context, PlanFromWrkListOrPrevOnboardNavParam parameter)
        {
            NavigationService.NavigateDialog("PlanningManagerDashboard", "PlanFromWrkListOrPrevOnboardDialogView", context, parameter);
        }
   
        /// <summary>
        /// Takes the same PlanFromWrkListOrPrevOnboardNavParam type as the previous method but
        /// opens the location update view.
        /// </summary>
        public void NavigateToUpdateLocDialogView(INavigationContext context, PlanFromWrkListOrPrevOnboardNavParam parameter)
        {
            NavigationService.NavigateDialog("PlanningManagerDashboard", "PlanningManagerUpdateLocView", context, parameter);
        }

     
    }
}
