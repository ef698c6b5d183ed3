using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Demo
{
    public class DemoNavigation : BaseModuleNavigationService, IDemoNavigation
    {
        public DemoNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
