namespace EvraTo.Framework.Common.ModuleNavigation.CrewMaintenance
{
    /// <summary>
    /// Opens the crew maintenance screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface ICrewMaintenanceNavigation
    {
    }
}
