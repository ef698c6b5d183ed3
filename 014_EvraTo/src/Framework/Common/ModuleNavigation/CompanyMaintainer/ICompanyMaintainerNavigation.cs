namespace EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer
{
    /// <summary>
    /// Opens the company maintainer screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface ICompanyMaintainerNavigation
    {
    }
}
