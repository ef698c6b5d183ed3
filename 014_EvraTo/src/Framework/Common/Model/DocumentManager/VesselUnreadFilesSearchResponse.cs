/*
 * Describes one unread file in a vessel search result. It holds identifiers, file and folder
 * names, version, update details, size, push and subscription flags, role, status, notes and a
 * reference number.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System;

    public class VesselUnreadFilesSearchResponse
    {
        public string DmfId { get; set; }
        public string DmcId { get; set; }
        public string EttId { get; set; }
        public string DmId { get; set; }
        public string FileName { get; set; }
        public string FolderName { get; set; }
        public int? Version { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public DateTime? UpdatedOnUTC { get; set; }
        public string FileType { get; set; }
        public int? FileSize { get; set; }
        /// <summary>
        /// IsAutoPush is bool? and can be null, while IsFolderSubscribed and IsDocumentAvailable
        /// are plain bool and read false unless set.
        /// </summary>
        public bool? IsAutoPush { get; set; }
        public bool IsFolderSubscribed { get; set; }
        public bool IsDocumentAvailable { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string VlkIdCriticality { get; set; }
        public string VlkIdStatus { get; set; }
        public string VersionNumber { get; set; }
        /// <summary>
        /// IsControlledFolder is plain bool here, so an unset result reads false.
        /// </summary>
        public bool IsControlledFolder { get; set; }
        public string DatId { get; set; }
        public string Notes { get; set; }
        public string DmfDocRefNo { get; set; }
    }
}
