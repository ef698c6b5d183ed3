/*
 * Describes one log entry of a vessel certificate, holding issue and expiry dates, issuer ids, the
 * certificate number and who made the update.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class VesselCertificateLogDetails
    {
        public string SlgId { get; set; }
        public string VesId { get; set; }
        public DateTime? SlgIssuedDate { get; set; }
        public string SlgType { get; set; }
        public DateTime? SlgExpiryDate { get; set; }
        public string SlgRemarks { get; set; }
        public string SlgUpdatedBy { get; set; }
        /// <summary>
        /// SlgUpdatedOn and SlgUpdatedUtcdate are two separate nullable timestamps. Nothing in this
        /// class keeps them in step.
        /// </summary>
        public DateTime? SlgUpdatedOn { get; set; }
        public string SlgIssuedBy { get; set; }
        public string SlgIssuedById { get; set; }
        public string SlgIssuedWhereId { get; set; }
        public string SlgCertNo { get; set; }
        public string Roleidentifier { get; set; }
        public DateTime? SlgUpdatedUtcdate { get; set; }
        /// <summary>
        /// A nullable bool, so an entry may be active, inactive or unset.
        /// </summary>
        public bool? SlgActive { get; set; }
    }
}
