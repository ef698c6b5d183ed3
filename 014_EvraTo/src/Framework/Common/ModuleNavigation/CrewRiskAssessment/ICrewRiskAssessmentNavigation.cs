/*
 * Declares the three TORVALIX entry points. Only the create wizard takes the caller's navigation
 * context, and the two start-view overloads differ only in the parameter.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment
{
    /// <summary>
    /// Opens the crew risk assessment (TORVALIX) screens.
    /// </summary>
    public interface ICrewRiskAssessmentNavigation
    {
        void NavigateToTORVALIXStartView();
        void NavigateToTORVALIXStartView(TorvalixNavigationParameter parameter);
        void NavigateCreateTORVALIXWizardView(INavigationContext navigationContext, TorvalixNavigationParameter parameter);
    }
}
