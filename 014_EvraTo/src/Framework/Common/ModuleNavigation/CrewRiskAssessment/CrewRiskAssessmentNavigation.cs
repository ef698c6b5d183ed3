using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment
{
    public class CrewRiskAssessmentNavigation : BaseModuleNavigationService, ICrewRiskAssessmentNavigation
    {
        public CrewRiskAssessmentNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
