/*
 * Names one certificate impact type by id. Its deleted flag is a plain bool that reads as false
 * when unset.
 */
namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class VesselCertificateImpactTypeDetails
    {
        public string CrtImpid { get; set; }
        public string CrtImpactTypeName { get; set; }
        public bool CrtImpdeleted { get; set; }
    }
}
