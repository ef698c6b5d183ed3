/*
 * Vessel and certificate IDs plus an optional extended number, which is null when not supplied.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class CheckParentCertExistForRestoreRequest
    {
        public string VesselId { get; set; }
        public string CertificateId { get; set; }
        public int? CertificateExtendedNumber { get; set; }
    }
}
