using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents the response model for a paginated list of uploaded Digital Verification certificate batches,
    /// including details such as vessel, activity dates, ports involved, submission info, and certificate status.
    /// </summary>
    public class DigitalVerificationUploadedCertificateBatchRes
    {
        public string? vesId { get; set; }
        public string? dvbId { get; set; }
        public DateTime? fromDate { get; set; }
        public DateTime? toDate { get; set; }
        public string? fromPortId { get; set; }
        public string? toPortId { get; set; }
        /// <summary>
        /// submittedOn and the submitter ids are nullable, so a batch may have no submission
        /// recorded.
        /// </summary>
        public DateTime? submittedOn { get; set; }
        public string? usrIdSubmittedBy { get; set; }
        public string? roleIdSubmittedBy { get; set; }
        /// <summary>
        /// totalRecordCount is a non-nullable int on every row, so it reads zero when absent.
        /// </summary>
        public int totalRecordCount { get; set; }
        public string? fromPortName { get; set; }
        public string? fromPortCountryCode { get; set; }
        /// <summary>
        /// The port flags and isCertificateUploaded are nullable bools. Null is distinct from false
        /// and must not be read as "no".
        /// </summary>
        public bool? fromPortAlertAdded { get; set; }
        public bool? fromPortServiceMapped { get; set; }
        public string? toPortName { get; set; }
        public string? toPortCountryCode { get; set; }
        public bool? toPortAlertAdded { get; set; }
        public bool? toPortServiceMapped { get; set; }
        public bool? isCertificateUploaded { get; set; }
    }
}
