namespace EvraTo.Framework.Common.ModuleNavigation.OfficeAnalyticsDashboard
{
    /// <summary>
    /// Navigation into the office analytics dashboard; it has no entry points of its own yet.
    /// </summary>
    public interface IOfficeAnalyticsDashboardNavigation
    {
    }
}
