/*
 * Opens the TORVALIX views of the CrewRiskAssessment module through the navigation service given
 * to the constructor. The start view is opened with NavigateExisting, with or without a parameter.
 * The create wizard goes through NavigateDialog and takes the caller's navigation context.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment
{
    public class CrewRiskAssessmentNavigation : BaseModuleNavigationService, ICrewRiskAssessmentNavigation
    {
        /// <summary>
        /// All three calls use this name, so changing it changes the module every one of them
        /// targets.
        /// </summary>
        private const string ModuleName = "CrewRiskAssessment";

        public CrewRiskAssessmentNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void NavigateToTORVALIXStartView()
        {
            NavigationService.NavigateExisting(ModuleName, "TORVALIXStartView");
        }

        /// <summary>
        /// Opens the start view on the job, vessel and services the parameter names.
        /// </summary>
        public void NavigateToTORVALIXStartView(TorvalixNavigationParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "TORVALIXStartView", parameter);
        }

        public void NavigateCreateTORVALIXWizardView(INavigationContext navigationContext, TorvalixNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "CreateTORVALIXWizardView", navigationContext, parameter);
        }
    }
}
