/*
 * VesselId, CertificateId and Remarks strings plus an optional CertificateExtendedNumber that is
 * null when not given.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class RestoreVesselCertificateRequest
    {
        public string VesselId { get; set; }
        public string CertificateId { get; set; }
        public int? CertificateExtendedNumber { get; set; }
        public string Remarks { get; set; }
    }
}
