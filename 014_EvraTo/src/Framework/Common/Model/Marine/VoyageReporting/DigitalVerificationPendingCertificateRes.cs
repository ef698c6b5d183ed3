using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Response object for Digital Verification Pending Certificate.
    /// </summary>
    public class DigitalVerificationPendingCertificateRes
    {
        /// <summary>
        /// Gets or sets vesId.
        /// </summary>
        public string vesId { get; set; }

        /// <summary>
        /// Gets or sets dvbId.
        /// </summary>
        public string dvbId { get; set; }

        /// <summary>
        /// Gets or sets fromDate.
        /// </summary>
        public DateTime? fromDate { get; set; }

        /// <summary>
        /// Gets or sets toDate.
        /// </summary>
        public DateTime? toDate { get; set; }

        /// <summary>
        /// Gets or sets fromPortId.
        /// </summary>
        public string fromPortId { get; set; }

        /// <summary>
        /// Gets or sets toPortId.
        /// </summary>
        public string toPortId { get; set; }

        /// <summary>
        /// Gets or sets submittedOn.
        /// </summary>
        public DateTime? submittedOn { get; set; }

        /// <summary>
        /// Gets or sets usrIdSubmittedBy.
        /// </summary>
        public string usrIdSubmittedBy { get; set; }

        /// <summary>
        /// Gets or sets roleIdSubmittedBy.
        /// </summary>
        public string roleIdSubmittedBy { get; set; }

        /// <summary>
        /// Gets or sets totalRecordCount.
        /// </summary>
        public int totalRecordCount { get; set; }

        /// <summary>
        /// Gets or sets fromPortName.
        /// </summary>
        public string fromPortName { get; set; }

        /// <summary>
        /// Gets or sets fromPortCountryCode.
        /// </summary>
        public string fromPortCountryCode { get; set; }

        /// <summary>
        /// Gets or sets fromPortAlertAdded.
        /// </summary>
        public bool? fromPortAlertAdded { get; set; }

        /// <summary>
        /// Gets or sets fromPortServiceMapped.
        /// </summary>
        public bool? fromPortServiceMapped { get; set; }

        /// <summary>
        /// Gets or sets toPortName.
        /// </summary>
        public string toPortName { get; set; }

        /// <summary>
        /// Gets or sets toPortCountryCode.
        /// </summary>
        public string toPortCountryCode { get; set; }

        /// <summary>
        /// Gets or sets toPortAlertAdded.
        /// </summary>
        public bool? toPortAlertAdded { get; set; }

        /// <summary>
        /// Gets or sets toPortServiceMapped.
        /// </summary>
        public bool? toPortServiceMapped { get; set; }
        public string DvbId { get; set; }
    }
}
