/*
 * Names one certificate restriction type by id. Its deleted flag reads as false when unset.
 */
namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class VesselCertificateRestrictionTypeDetails
    {
        public string CrtRstid { get; set; }
        public string CrtRestrictionTypeName { get; set; }
        public bool CrtRstdeleted { get; set; }
    }
}
