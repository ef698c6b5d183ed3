using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// save scanned document request
    /// </summary>
    public class SaveScannedDocumentRequest
    {
        /// <summary>
        /// this value is only set for update usecase
        /// </summary>
        public byte[] Content { get; set; }

        /// <summary>
        /// Foreign key to the crew Id field
        /// </summary>
        [Required]
        public string CrewId { get; set; }

        /// <summary>
        /// Document File Name
        /// </summary>
        [Required]
        public string FileName { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// DocumentType
        /// </summary>
        public CrewScannedDocumentTypeLight DocumentType { get; set; }

        /// <summary>
        /// To be used for document load only
        /// </summary>
        public string CountryId { get; set; }

        /// <summary>
        /// expiry date
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// issue date
        /// </summary>
        public DateTime? IssueDate { get; set; }

        /// <summary>
        /// issue place
        /// </summary>
        public string IssuePlace { get; set; }

        /// <summary>
        /// issued by
        /// </summary>
        public string IssuedBy { get; set; }

        /// <summary>
        /// document number
        /// </summary>
        public string DocumentNumber { get; set; }

        /// <summary>
        /// comments
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Status identifier
        /// </summary>
        public string DocumentStatusId { get; set; }

        /// <summary>
        /// Document Type Identifier
        /// </summary>
        [Required]
        public string DocumentTypeId { get; set; }

        /// <summary>
        /// This will be used to link the crew document to task if ImplicitDocPushChkId is not null
        /// </summary>
        public string TaskId { get; set; }
    }
}
