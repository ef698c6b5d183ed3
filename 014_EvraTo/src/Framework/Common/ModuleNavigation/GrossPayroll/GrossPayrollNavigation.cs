using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.GrossPayroll
{
    public class GrossPayrollNavigation : BaseModuleNavigationService, IGrossPayrollNavigation
    {
        public GrossPayrollNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
