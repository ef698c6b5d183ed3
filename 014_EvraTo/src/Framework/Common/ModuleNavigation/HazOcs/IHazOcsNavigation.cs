namespace EvraTo.Framework.Common.ModuleNavigation.HazOcs
{
    /// <summary>
    /// Opens the hazardous occurrences screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface IHazOcsNavigation
    {
    }
}
