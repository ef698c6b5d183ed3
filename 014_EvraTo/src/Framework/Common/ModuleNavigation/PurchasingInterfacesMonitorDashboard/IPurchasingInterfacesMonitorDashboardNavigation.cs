/*
 * Constants holds the module, icon and view names as compile-time strings. The interface below
 * takes module and view names only as plain strings, so the compiler cannot catch a mistyped name.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PurchasingInterfacesMonitorDashboard
{
    public static class Constants
    {
        public const string ModuleName = "PurchasingInterfacesMonitorDashboard";
        public const string ModuleIcon = "FinanceGeometry";
        public const string StartView = "PurchasingInterfacesMonitorStartView";
        public const string DialogFileContentsView = "DialogFileContents";
    }

    public interface IPurchasingInterfacesMonitorDashboardNavigation
    {
        void NavigateToModule(string moduleName, string viewName);
        void FileContentsNavigation(EvraTo.Framework.Common.Services.INavigationContext NavigationContext, string filecontents);

    }
}
