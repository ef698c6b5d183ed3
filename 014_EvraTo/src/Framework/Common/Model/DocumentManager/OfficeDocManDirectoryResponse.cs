/*
 * Describes one node of an office directory listing, either a folder or a file. It holds the
 * node's parent, file details, status and version fields, shortcut links, access flags, a sequence
 * number and the breadcrumb chain in FolderHierarchy.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System;
    using System.Collections.Generic;

    public class OfficeDocManDirectoryResponse
    {
        public string DmId { get; set; }
        public string FolderFileName { get; set; }
        /// <summary>
        /// IsAutoDownload and IsOfficeOnly are bool?, while the later flags are plain bool and read
        /// false when unset.
        /// </summary>
        public bool? IsAutoDownload { get; set; }
        public bool? IsOfficeOnly { get; set; }
        public string ParentId { get; set; }
        public string DmfId { get; set; }
        public string DmcId { get; set; }
        public string EttId { get; set; }
        public string FileStatus { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public string FileType { get; set; }
        /// <summary>
        /// FileSize is a non-nullable decimal that starts at zero, whereas
        /// VesselDocManDirectoryResponse uses int? for its FileSize.
        /// </summary>
        public decimal FileSize { get; set; }
        public int? FileVersion { get; set; }
        public bool DraftVersionAvailable { get; set; }
        public bool ShortcutAccess { get; set; }
        /// <summary>
        /// ShortcutForFolderId and ShortcutForFileId are separate strings, so either or both can be
        /// null.
        /// </summary>
        public string ShortcutForFolderId { get; set; }
        public string ShortcutForFileId { get; set; }
        public bool IsNodeDisabled { get; set; }
        public string VlkIdCriticality { get; set; }
        public string VlkIdStatus { get; set; }
        public string VersionNumber { get; set; }
        public string LastDraftEttId { get; set; }
        public bool IsApplicableForAllUsers { get; set; }
        /// <summary>
        /// FolderHierarchy reuses DocumentManagerBreadCrumbResponse steps and stays null until set.
        /// </summary>
        public List<DocumentManagerBreadCrumbResponse> FolderHierarchy { get; set; }
        public bool IsControlledFolder { get; set; }
        public bool IsInheritParentFolderSetting { get; set; }
        public bool IsRestrictedFolder { get; set; }
        public int? DmLabelTypeId { get; set; }
        public decimal? DmSequenceNo { get; set; }
    }
}
