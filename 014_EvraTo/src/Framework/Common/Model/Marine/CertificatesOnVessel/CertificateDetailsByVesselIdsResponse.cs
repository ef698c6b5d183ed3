/*
 * One certificate row for a vessel: ids, issuer and issued-to names, nullable issue and expiry
 * dates, a CertificateActiveStatus with its text and a KPI colour, and office, fleet, thumbprint
 * and installation details.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel
{
    public class CertificateDetailsByVesselIdsResponse
    {
        public string SvcId { get; set; }
        public string VesId { get; set; }
        public string ScdId { get; set; }
        public string WelnerenId { get; set; }
        public string VesselName { get; set; }
        public string IssuedByName { get; set; }
        public DateTime? IssuedOnDate { get; set; }
        public DateTime? ExpiresOnDate { get; set; }
        public CertificateActiveStatus Status { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// Typed as the KPI enum from the shared enumerations rather than a colour string.
        /// </summary>
        public KPI StatusColor { get; set; }
        public string ShipsureVersion { get; set; }
        public string OfficeName { get; set; }
        public string FleetName { get; set; }
        public string IssuedToName { get; set; }
        public string ThumbPrint { get; set; }
        public string VesselInstallationType { get; set; }
        /// <summary>
        /// Plain int, so zero is both a real count and the unset default.
        /// </summary>
        public int NoOfWebsitesBound { get; set; }
    }

}
