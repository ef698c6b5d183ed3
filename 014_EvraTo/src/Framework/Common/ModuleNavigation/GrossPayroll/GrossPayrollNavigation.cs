/*
 * Opens one of two payroll start views under "GrossPayroll" through NavigateExisting and hands the
 * caller's dictionary on unchanged. The two methods differ only in the view name.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.GrossPayroll
{
    public class GrossPayrollNavigation : BaseModuleNavigationService, IGrossPayrollNavigation
    {
        private const string ModuleName = "GrossPayroll";

        public GrossPayrollNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void NavigatePayrollStartView(Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting(ModuleName, "PayrollStartView", parameters);
        }

        /// <summary>
        /// The view name here must match the registered name, suffix included.
        /// </summary>
        public void NavigatePayrollStartView_MV(Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting(ModuleName, "PayrollStartView_MV", parameters);
        }
    }
}
