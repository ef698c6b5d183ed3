/*
 * Describes one document attached to a company vetting title: its ids, type, title, source,
 * uploader and description, plus two flags telling the screen whether to offer delete and unlink
 * actions.
 */
using System;
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CompanyVettingTitleDocumentDetails
    {
        public string DocumentId { get; set; }
        public string ThumnailId { get; set; }
        public string DocumentMetadataId { get; set; }
        public bool IsShowDeleteButton { get; set; }
        public bool CanUnlinkToSelfSupplied { get; set; }
        public string Title { get; set; }
        public string DocumentTypeDescription { get; set; }
        public string Source { get; set; }
        public string UploadedBy { get; set; }
        public string Description { get; set; }
        public string EtxId { get; set; }
        /// <summary>
        /// IssueDate, ExpiryDate and UploadedOn are nullable, so a document may lack any of them.
        /// </summary>
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime? UploadedOn { get; set; }
    }
}
