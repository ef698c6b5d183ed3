namespace EvraTo.Framework.Common.ModuleNavigation.GeneralMaintenance
{
    /// <summary>
    /// Opens the general maintenance screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface IGeneralMaintenanceNavigation
    {
    }
}
