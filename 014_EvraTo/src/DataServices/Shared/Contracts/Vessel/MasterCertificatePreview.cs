/*
 * Previews one master certificate definition: its name, number sections, validity, reference, type
 * and impact, parent link, restriction and default flags, and the general types it covers.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class MasterCertificatePreview
    {
        public string CertificateId { get; set; }
        public string CertificateName { get; set; }
        public int? Section1 { get; set; }
        public int? Section2 { get; set; }
        public int? Section3 { get; set; }
        public int? Validity { get; set; }
        public string Reference { get; set; }
        public string CertificateType { get; set; }
        public string ParentCertificateId { get; set; }
        public bool? IsParent { get; set; }
        public string CertificateNumber { get; set; }
        public bool IsRestrictionsAvailable { get; set; }
        public string CertificateImpact { get; set; }
        /// <summary>
        /// Each entry links this certificate to a vessel general id, with a partial flag that may
        /// be null.
        /// </summary>
        public List<CertificateGeneralType> CertificateGeneralType { get; set; }
        public bool? IsDefault { get; set; }
        public bool RequireShipVisit { get; set; }
    }
}
