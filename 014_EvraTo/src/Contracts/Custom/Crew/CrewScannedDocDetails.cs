/*
 * Describes one scanned crew document: when and by whom it was scanned, its file name, type and
 * size, cloud status and extension, the entity it links to, issue details, and flags for sending
 * to the seafarer, locked personal notes and statutory waivers.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewScannedDocDetails
    {
        /// <summary>
        /// Non-nullable, so an unset scan date reads DateTime.MinValue, while IssueDate below may
        /// be null.
        /// </summary>
        public DateTime ScannedDate { get; set; }
        public string Description { get; set; }
        public string CrewDocumentId { get; set; }
        public string ScannedDocumentId { get; set; }
        public string DocumentScannedGroupId { get; set; }
        public string EntityTableId { get; set; }
        public string FileName { get; set; }
        public string ScannedBy { get; set; }
        public string FileType { get; set; }
        /// <summary>
        /// FileSize and CloudStatus are nullable ints; null means no value, not zero.
        /// </summary>
        public int? FileSize { get; set; }
        public int? CloudStatus { get; set; }
        public string AttachmentSource { get; set; }
        public string ContractTemplateName { get; set; }
        public string Type { get; set; }
        public DateTime? IssueDate { get; set; }
        public string Country { get; set; }
        public string DocumentTypeDescription { get; set; }
        public string AtsType { get; set; }
        public string AttachmentSubTypeId { get; set; }
        public string CloudExtensionId { get; set; }
        public string CloudExtensionNotes { get; set; }
        public string EntityReference1 { get; set; }
        public string EntityReference2 { get; set; }
        public string LinkedDescription { get; set; }
        public bool IsSentToSeafarer { get; set; }
        public bool IsCrewPersonalNotesLocked { get; set; }
        /// <summary>
        /// A nullable DocumentCategory enum, kept beside the raw EntityTableId string.
        /// </summary>
        public DocumentCategory? EntityTableEnum { get; set; }
        public string DocumentNumber { get; set; }

        /// <summary>
        /// The attachment belongs to a statutory waiver of the mandatory document group MandatoryDsgId.
        /// </summary>
        public bool IsWaiverTypeStatutory { get; set; }
        public string MandatoryDsgId { get; set; }
    }
}
