using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request to save digital noon verification batch detail,
    /// including vessel identifiers, batch identifiers, date range, port info,
    /// verification status, certificate upload status, and deletion status.
    /// </summary>
    public class SaveDigitalNoonVerificationBatchDetailRequest
    {
        /// <summary>
        /// The string ids are declared non-nullable but have no initializer, so each is null until
        /// set.
        /// </summary>
        public string vesId { get; set; }
        public string dvbId { get; set; }
        public DateTime? fromDate { get; set; }
        public DateTime? toDate { get; set; }
        public string fromPortId { get; set; }
        public string toPortId { get; set; }
        public string plkIdVerificationStatus { get; set; }
        /// <summary>
        /// These flags are nullable bools, so null is distinct from false.
        /// </summary>
        public bool? isCertificateUploaded { get; set; }
        public bool? isDeleted { get; set; }
    }
}
