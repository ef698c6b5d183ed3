using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DundasBI
{
    /// <summary>
    /// Opens the BI portal, on its home page or on one report.
    /// </summary>
    public interface IDundasBINavigation
    {
        void NavigateDundasBI(INavigationContext navigationContext);

        /// <summary>
        /// The arguments carry the report to show under "ReportId" (and its name under
        /// "ReportName").
        /// </summary>
        void NavigaetShipsureBISelectedItem(INavigationContext navigationContext, Dictionary<string, object> args);
    }
}
