/*
 * Row for a file or folder that carries deletion data (DeletedOn, DeletedBy, DeletedOnUtc). It
 * also holds status, draft, version, criticality and location fields.
 */
using System;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class RetrieveDocumentFileDetailResponse
    {
        public string DmId { get; set; }
        public string FolderName { get; set; }
        public string DmfId { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Published and draft status ids are separate. DraftVersionAvailable and LastDraftEttId
        /// describe the draft side.
        /// </summary>
        public string PublishedFileStatusId { get; set; }
        public string DraftFileStatusId { get; set; }
        public string FileStatus { get; set; }
        public string FileType { get; set; }
        public string VersionNumber { get; set; }
        public int FileVersion { get; set; }
        public decimal FileSize { get; set; }
        public string VlkIdCriticality { get; set; }
        public string CriticalityStatus { get; set; }
        public string EttId { get; set; }
        public bool DraftVersionAvailable { get; set; }
        public string LastDraftEttId { get; set; }
        /// <summary>
        /// DeletedOn is not nullable, so an unset value reads as DateTime.MinValue, while
        /// DeletedOnUtc is nullable and reads null.
        /// </summary>
        public DateTime DeletedOn { get; set; }
        public string DeletedBy { get; set; }
        public bool IsApplicableForAllUsers { get; set; }
        public string FriendlyFileName { get; set; }
        public bool IsFolderDeleted { get; set; }
        public bool IsFolder { get; set; }
        /// <summary>
        /// Breadcrumb is a single string here, whereas OfficeDocManFileFolderResponse uses a list.
        /// </summary>
        public string Breadcrumb { get; set; }
        public bool IsControlledFolder { get; set; }
        public string DatId { get; set; }
        public string Notes { get; set; }
        public string DmfDocRefNo { get; set; }
        public DateTime? DeletedOnUtc { get; set; }
    }
}
