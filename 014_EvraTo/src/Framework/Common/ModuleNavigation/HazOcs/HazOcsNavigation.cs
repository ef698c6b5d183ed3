using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.HazOcs
{
    public class HazOcsNavigation : BaseModuleNavigationService, IHazOcsNavigation
    {
        public HazOcsNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
