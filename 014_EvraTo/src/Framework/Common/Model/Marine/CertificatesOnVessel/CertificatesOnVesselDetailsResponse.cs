/*
 * One certificate entry on a vessel: issued-to and issued-by names and organisations, nullable
 * issue and expiry dates, a thumbnail key, update audit fields and an IsDeleted flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel
{
    /// <summary>
    /// Data model shall be used to return certificate details on vessel details
    /// </summary>
    public class CertificatesOnVesselDetailsResponse
    {
        public string ScdId { get; set; }
        public string IssuedToName { get; set; }
        public string IssuedToOrganisation { get; set; }
        public string IssuedByName { get; set; }
        public string IssuedByOrganisation { get; set; }
        public DateTime? IssuedOn { get; set; }
        public DateTime? ExpiresOn { get; set; }
        public string ThumbnailKey { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// SaveCertificatesOnVesselDetail reuses this type for its list, so this flag travels with
        /// each saved entry.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
