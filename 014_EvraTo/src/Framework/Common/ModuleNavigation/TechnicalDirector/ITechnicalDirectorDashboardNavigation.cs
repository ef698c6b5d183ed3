namespace EvraTo.Framework.Common.ModuleNavigation.TechnicalDirector
{
    /// <summary>
    /// Navigation into the technical director dashboard; it has no entry points of its own yet.
    /// </summary>
    public interface ITechnicalDirectorDashboardNavigation
    {
    }
}
