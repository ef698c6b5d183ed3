namespace EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement
{
    /// <summary>
    /// Opens the environmental management screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface IEnvironmentalManagementNavigation
    {
    }
}
