namespace EvraTo.Framework.Certificates.ViewModel.Start;

/// <summary>
/// The certificate statuses a status filter button stands for, in the order the icons rely on.
/// </summary>
public enum CertificateStatusFilters
{
    CertificateStatusValid,
    CertificateStatusOverDue
}
