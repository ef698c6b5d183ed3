namespace EvraTo.Contracts.Custom.Vessel
{
    /// <summary>
    /// The vessel certificate audit log detail returned by GetVesselCertificateAuditLog.
    /// </summary>
    public class VesselCertificateAuditLogDetail
    {
    }
}
