/*
 * Describes one row of a certificate attachment list. Each row joins certificate data, vessel
 * certificate ids, document fields and cloud file fields into one flat shape. Dates, validity and
 * window values are nullable, so a row can leave them unset. The bool fields are not nullable and
 * read as false when not set.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class CertificateAttachmentListResponse
    {
        // Core Certificate Properties
        public string CertificateNumber { get; set; }
        public string CertificateName { get; set; }
        /// <summary>
        /// The validity and the windows before and after expiry are nullable ints. Null means the
        /// value was not given, which is not the same as zero.
        /// </summary>
        public int? Validity { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime? EndOfWindowDate { get; set; }
        public int? WindowBeforeExpiry { get; set; }
        public int? WindowAfterExpiry { get; set; }
        /// <summary>
        /// This and the other plain bools here have no null state, so a missing value reads as
        /// false.
        /// </summary>
        public bool IsMandatory { get; set; }
        public string CertificateType { get; set; }
        public string CertificateImpact { get; set; }
        public string IssuedBy { get; set; }
        public bool CertificateIsActive { get; set; }

        // Vessel Certificate Additional Properties
        public string VesselCertificateLogId { get; set; }
        public string CertificateId { get; set; }
        public string VesselCertificateId { get; set; }

        // Certificate Type Properties
        public string CrtimpId { get; set; }


        // Document Properties
        public string DatId { get; set; }
        public string DctId { get; set; }
        public string CategoryName { get; set; }
        public string SsmId { get; set; }
        public string SourceId { get; set; }
        public string AttachmentTitle { get; set; }
        public string AttachmentDescription { get; set; }
        public string Originator { get; set; }
        public bool TransferToOffice { get; set; }
        public DateTime? CreatedDate { get; set; }

        // Cloud Document Properties
        public string EttId { get; set; }
        public string EtxId { get; set; }
        public string CloudFileName { get; set; }
        public bool IsDestSync { get; set; }
        /// <summary>
        /// Kept as a nullable number. This class gives no meaning to its values.
        /// </summary>
        public int? CloudDocumentStatus { get; set; }
        /// <summary>
        /// Each row carries this count itself, because the class has no separate wrapper for it. It
        /// is nullable, so a row may leave it unset.
        /// </summary>
        public int? TotalRecords { get; set; }
    }
}
