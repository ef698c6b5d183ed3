using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.EngineLogBook
{
    public class EngineLogBookNavigation : BaseModuleNavigationService, IEngineLogBookNavigation
    {
        public EngineLogBookNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
