/*
 * Describes one node of a vessel directory listing, either a folder or a file. It holds
 * subscription and unread count fields, file details, role, availability and read flags, status
 * values, notes and a sequence number.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System;

    public class VesselDocManDirectoryResponse
    {
        public string DmId { get; set; }
        public string FolderName { get; set; }
        /// <summary>
        /// IsAutoDownload is bool?, so null is a third state beside true and false.
        /// </summary>
        public bool? IsAutoDownload { get; set; }
        public string ParentId { get; set; }
        /// <summary>
        /// IsFolderSubscribed and UnreadFilesCount are nullable, so null means no value was
        /// supplied rather than false or zero.
        /// </summary>
        public bool? IsFolderSubscribed { get; set; }
        public int? UnreadFilesCount { get; set; }
        public string DmfId { get; set; }
        public string FileName { get; set; }
        public string DmcId { get; set; }
        public string EttId { get; set; }
        public string FileStatus { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public DateTime? UpdatedOnUTC { get; set; }
        public string UpdatedBy { get; set; }
        public string FileType { get; set; }
        /// <summary>
        /// FileSize and FileVersion are int?, unlike the decimal FileSize in
        /// OfficeDocManDirectoryResponse.
        /// </summary>
        public int? FileSize { get; set; }
        public int? FileVersion { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        /// <summary>
        /// IsDocumentAvailable and IsFileRead are plain bool, so an unset node reads as unavailable
        /// and unread.
        /// </summary>
        public bool IsDocumentAvailable { get; set; }
        public bool IsFileRead { get; set; }
        public string VlkIdCriticality { get; set; }
        public string VlkIdStatus { get; set; }
        public string VersionNumber { get; set; }
        public bool IsControlledFolder { get; set; }
        public string DatId { get; set; }
        public string Notes { get; set; }
        public string DmfDocRefNo { get; set; }
        public decimal? DmSequenceNo { get; set; }
    }
}
