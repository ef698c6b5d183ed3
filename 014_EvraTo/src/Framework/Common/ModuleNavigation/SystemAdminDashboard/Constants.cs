/*
 * Module name, icon and start view for the system admin dashboard, as compile-time string
 * constants.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.SystemAdminDashboard
{
    public static class Constants
    {
        public const string ModuleName = "SystemAdminDashboard";
        public const string ModuleIcon = "FinanceGeometry";
        public const string StartView = "SystemAdminDashboardStartView";
    }
}
