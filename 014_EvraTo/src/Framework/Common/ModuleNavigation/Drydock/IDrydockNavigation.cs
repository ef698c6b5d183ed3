namespace EvraTo.Framework.Common.ModuleNavigation.Drydock
{
    /// <summary>
    /// Opens the drydock screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface IDrydockNavigation
    {
    }
}
