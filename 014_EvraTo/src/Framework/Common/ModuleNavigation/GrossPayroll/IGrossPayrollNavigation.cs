using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.GrossPayroll
{
    /// <summary>
    /// Opens the gross payroll screens.
    /// </summary>
    public interface IGrossPayrollNavigation
    {
        void NavigatePayrollStartView(Dictionary<string, object> parameters);

        /// <summary>
        /// Opens the payroll start view of a multi-vessel payroll.
        /// </summary>
        void NavigatePayrollStartView_MV(Dictionary<string, object> parameters);
    }
}
