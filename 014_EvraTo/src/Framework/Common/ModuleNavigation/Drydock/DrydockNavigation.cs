using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Drydock
{
    public class DrydockNavigation : BaseModuleNavigationService, IDrydockNavigation
    {
        public DrydockNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
