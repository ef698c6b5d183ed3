using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DefectManager
{
    public class DefectManagerNavigation : BaseModuleNavigationService, IDefectManagerNavigation
    {
        public DefectManagerNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
