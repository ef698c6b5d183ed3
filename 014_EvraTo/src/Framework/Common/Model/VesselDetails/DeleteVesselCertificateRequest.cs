/*
 * Certificate ID to delete, plus free-text remarks sent with the request.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class DeleteVesselCertificateRequest
    {
        public string CertificateId { get; set; }
        public string Remarks { get; set; }
    }
}
