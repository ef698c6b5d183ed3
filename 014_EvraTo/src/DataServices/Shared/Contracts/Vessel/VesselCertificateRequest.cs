/*
 * Identifies a certificate, vessel certificate, vessel type and vessel for a certificate request,
 * with an edit mode flag.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class VesselCertificateRequest
    {
        public string CertificateId { get; set; }
        public string VesselCertificateId { get; set; }
        public string VesselTypeId { get; set; }
        public string VesselId { get; set; }
        public bool EditMode { get; set; }
    }
}
