using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer
{
    public class CompanyMaintainerNavigation : BaseModuleNavigationService, ICompanyMaintainerNavigation
    {
        public CompanyMaintainerNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
