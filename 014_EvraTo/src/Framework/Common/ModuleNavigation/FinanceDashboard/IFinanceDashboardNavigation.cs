namespace EvraTo.Framework.Common.ModuleNavigation.FinanceDashboard
{
    /// <summary>
    /// Lets the finance dashboards open a screen of another module by module and view name.
    /// </summary>
    public interface IFinanceDashboardNavigation
    {
        void NavigateToModule(string moduleName, string viewName);
    }
}
