/*
 * Combined row where IsFolder tells whether the entry is a file or a folder. It carries separate
 * FolderName, FileName and FolderFileName fields, plus a breadcrumb list in FolderHierarchy.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class OfficeDocManFileFolderResponse
    {
        public string DmId { get; set; }
        public string FolderName { get; set; }
        public string FileName { get; set; }
        public string FolderFileName { get; set; }
        public bool? IsAutoDownload { get; set; }
        public string ParentId { get; set; }
        public string DmfId { get; set; }
        public string DmcId { get; set; }
        public string EttId { get; set; }
        public string VlkIdStatus { get; set; }
        public string FileStatus { get; set; }
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// Local and UTC update times are separate nullable fields.
        /// </summary>
        public DateTime? UpdatedOnUtc { get; set; }
        public string UpdatedBy { get; set; }
        public string FileType { get; set; }
        public decimal? FileSize { get; set; }
        public int? FileVersion { get; set; }
        public string VlkIdCriticality { get; set; }
        public string VersionNumber { get; set; }
        public bool? IsApplicableForAllUsers { get; set; }
        /// <summary>
        /// Not nullable, unlike most flags here, so it reads false unless set. IsControlledFolder
        /// is also not nullable.
        /// </summary>
        public bool IsFolder { get; set; }
        /// <summary>
        /// List of DocumentManagerBreadCrumbResponse entries; null unless filled.
        /// </summary>
        public List<DocumentManagerBreadCrumbResponse> FolderHierarchy { get; set; }
        public bool IsControlledFolder { get; set; }
        public string Criticality { get; set; }
        public string DatId { get; set; }
        public string Notes { get; set; }
        public string DmfDocRefNo { get; set; }
    }
}
