/*
 * Listing row that combines folder and file fields, including two shortcut target ids, status,
 * version, size, ordering and audit data. Unlike DocManFileResponse, most flags, dates and numbers
 * here are not nullable. Absent values therefore read as false, zero or DateTime.MinValue.
 */
using System;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManFolderResponse
    {
        public string DmId { get; set; }
        public string FolderFileName { get; set; }
        public bool IsAutoDownload { get; set; }
        public string ParentId { get; set; }
        public string DmfId { get; set; }
        public string DmcId { get; set; }
        public string EttId { get; set; }
        public string PublishedFileStatusId { get; set; }
        public string FileStatus { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public string FileType { get; set; }
        public decimal FileSize { get; set; }
        /// <summary>
        /// FileVersion is an int and VersionNumber is a string, and both are carried.
        /// </summary>
        public int FileVersion { get; set; }
        /// <summary>
        /// There are two separate shortcut target ids, one for a folder and one for a file.
        /// </summary>
        public string ShortcutForFolderId { get; set; }
        public string ShortcutForFileId { get; set; }
        public string VlkIdStatus { get; set; }
        public string VlkIdCriticality { get; set; }
        public string VersionNumber { get; set; }
        public bool IsApplicableForAllUsers { get; set; }
        public string DatId { get; set; }
        public string WebAddress { get; set; }
        public string Notes { get; set; }
        public string DmfDocRefNo { get; set; }
        /// <summary>
        /// Nullable decimal, the same type as FolderSequenceNumber on
        /// DocumentManagerFolderSequenceRequest.
        /// </summary>
        public decimal? DmSequenceNo { get; set; }

        public DateTime? UpdatedOnUtc { get; set; }

        public int? DmLabelTypeId { get; set; }
    }
}
