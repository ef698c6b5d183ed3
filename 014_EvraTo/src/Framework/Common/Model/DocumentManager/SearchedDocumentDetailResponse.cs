/*
 * Describes one detailed search result for a file. It holds identifiers, name, search tags, update
 * and version fields, the breadcrumb chain, folder and type, size, criticality and status pairs,
 * notes and availability flags.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System;
    using System.Collections.Generic;

    public class SearchedDocumentDetailResponse
    {
        public string DmcId { get; set; }
        public string DmfId { get; set; }
        public string DmId { get; set; }
        public string EttId { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// SearchTagList and SearchTag are a separate list and string, each filled independently.
        /// </summary>
        public List<string> SearchTagList { get; set; }
        public string SearchTag { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? Version { get; set; }

        public string VersionNumber { get; set; }
        /// <summary>
        /// FolderHierarchy lists DocumentManagerBreadCrumbResponse steps and stays null until set.
        /// </summary>
        public List<DocumentManagerBreadCrumbResponse> FolderHierarchy { get; set; }
        /// <summary>
        /// IsControlledFolder is bool? here, unlike the plain bool used in several other responses,
        /// so null is possible.
        /// </summary>
        public bool? IsControlledFolder { get; set; }
        public string DmcFileType { get; set; }
        public string FolderName { get; set; }
        /// <summary>
        /// FileSize is a non-nullable decimal that starts at zero.
        /// </summary>
        public decimal FileSize { get; set; }
        /// <summary>
        /// VlkIdCriticality and Criticality, like VlkIdStatus and FileStatus, are independent
        /// strings, and nothing in this type ties one to the other.
        /// </summary>
        public string VlkIdCriticality { get; set; }
        public string Criticality { get; set; }
        public string VlkIdStatus { get; set; }
        public string FileStatus { get; set; }
        public string Notes { get; set; }
        public string DmfDocRefNo { get; set; }
        public DateTime? UpdatedOnUtc { get; set; }
        public string CreatedBy { get; set; }
        public bool IsDocumentAvailable { get; set; }
        public bool IsFileRead { get; set; }
        public string DatId { get; set; }
    }
}
