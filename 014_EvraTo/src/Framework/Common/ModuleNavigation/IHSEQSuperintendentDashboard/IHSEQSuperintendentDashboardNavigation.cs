namespace EvraTo.Framework.Common.ModuleNavigation.IHSEQSuperintendentDashboard
{
    /// <summary>
    /// Navigation into the HSEQ superintendent dashboard; it has no entry points of its own yet.
    /// </summary>
    public interface IHSEQSuperintendentDashboardNavigation
    {
    }
}
