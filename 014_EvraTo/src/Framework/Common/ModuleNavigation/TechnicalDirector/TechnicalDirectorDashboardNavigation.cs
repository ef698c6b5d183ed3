/*
 * Gives the technical director dashboard a navigation type that only hands the navigation service
 * to its base class.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.TechnicalDirector
{
    public class TechnicalDirectorDashboardNavigation : BaseModuleNavigationService, ITechnicalDirectorDashboardNavigation
    {
        public TechnicalDirectorDashboardNavigation(INavigationService navigationService)
            : base(navigationService)
        {
        }
    }
}
