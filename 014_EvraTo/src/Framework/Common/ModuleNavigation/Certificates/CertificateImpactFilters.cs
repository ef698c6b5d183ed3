namespace EvraTo.Framework.Common.ModuleNavigation.Certificates
{
    /// <summary>
    /// The certificate impact the certificates list opens filtered by.
    /// </summary>
    public enum CertificateImpactFilters
    {
        All,
        Critical,
        NonCritical,
        // No impact filter chosen; the "All" choice leaves it out.
        None
    }
}
