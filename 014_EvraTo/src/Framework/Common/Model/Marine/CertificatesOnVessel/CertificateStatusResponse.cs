/*
 * Pairs a CertificateId with its CertificateActiveStatus and a display description.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel
{
    public class CertificateStatusResponse
    {
        public string CertificateId { get; set; }
        public string StatusDescription { get; set; }
        public CertificateActiveStatus CertificateStatus { get; set; }
    }
}
