/*
 * Declares the calls that open the planning manager dashboard's views and dialogs. Every member
 * takes an INavigationContext first, followed by cell strings, a loose object or a
 * PlanFromWrkListOrPrevOnboardNavParam.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.PlanningManagerDashboard
{
    public interface IPlanningManagerDashboardNavigation
    {
        void PlanningManagerCrewPlannedByOtherTeamDialogView(INavigationContext navigationContext, string selectedPlanningPool, string selectedCMPcell);
        void NavigatesToPlanningManagerView(INavigationContext navigationContext, string planningCellId);
        void ServicetrackingAcknowledgementDialogView(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// Shares its parameter type with NavigateToUpdateLocDialogView, so both dialogs receive
        /// the same input shape.
        /// </summary>
        void NavigateToPlanFromWrkListOrPrevOnboardDialogView(INavigationContext navigationContext, PlanFromWrkListOrPrevOnboardNavParam parameter);
        void NavigateToUpdateLocDialogView(INavigationContext navigationContext, PlanFromWrkListOrPrevOnboardNavParam parameter);
    }
}
