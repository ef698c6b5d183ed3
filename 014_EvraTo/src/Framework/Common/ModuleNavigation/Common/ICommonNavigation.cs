namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    /// <summary>
    /// Opens the common (shared) screens screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface ICommonNavigation
    {
    }
}
