namespace EvraTo.Framework.Common.ModuleNavigation.DefectManager
{
    /// <summary>
    /// Opens the defect manager screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface IDefectManagerNavigation
    {
    }
}
