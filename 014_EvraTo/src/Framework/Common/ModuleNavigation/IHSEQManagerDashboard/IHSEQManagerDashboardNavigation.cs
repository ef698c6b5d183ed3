namespace EvraTo.Framework.Common.ModuleNavigation.IHSEQManagerDashboard
{
    /// <summary>
    /// Navigation into the HSEQ manager dashboard; it has no entry points of its own yet.
    /// </summary>
    public interface IHSEQManagerDashboardNavigation
    {
    }
}
