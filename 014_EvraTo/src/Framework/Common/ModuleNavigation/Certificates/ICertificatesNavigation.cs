namespace EvraTo.Framework.Common.ModuleNavigation.Certificates
{
    /// <summary>
    /// Opens the certificates screens. Its entry points are added from the calls of the modules that
    /// use them as those modules join the build.
    /// </summary>
    public interface ICertificatesNavigation
    {
    }
}
