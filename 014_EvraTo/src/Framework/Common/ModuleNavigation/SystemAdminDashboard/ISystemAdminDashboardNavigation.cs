/*
 * Contract letting the system admin dashboard open any view by its module and view name strings.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.SystemAdminDashboard
{
    public interface ISystemAdminDashboardNavigation
    {
        void NavigateToModule(string moduleName, string viewName);
    }
}
