using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement
{
    public class EnvironmentalManagementNavigation : BaseModuleNavigationService, IEnvironmentalManagementNavigation
    {
        public EnvironmentalManagementNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
