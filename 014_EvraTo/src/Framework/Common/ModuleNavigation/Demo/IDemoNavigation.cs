namespace EvraTo.Framework.Common.ModuleNavigation.Demo
{
    /// <summary>
    /// Opens the demo screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface IDemoNavigation
    {
    }
}
