using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.GrossPayroll
{
    /// <summary>
    /// Opens the gross payroll screens.
    /// </summary>
    public interface IGrossPayrollNavigation
    {
        void NavigatePayrollStartView(Dictionary<string, object> parameters);
    }
}
