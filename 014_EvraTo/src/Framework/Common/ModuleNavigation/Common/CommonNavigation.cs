using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class CommonNavigation : BaseModuleNavigationService, ICommonNavigation
    {
        public CommonNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
