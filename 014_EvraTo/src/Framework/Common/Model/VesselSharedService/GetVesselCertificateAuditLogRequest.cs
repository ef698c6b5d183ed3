/*
 * Asks for the audit log of one vessel certificate on a vessel.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetVesselCertificateAuditLogRequest
    {
        public string VesselId { get; set; }
        public string VesselCertificateId { get; set; }
    }
}
