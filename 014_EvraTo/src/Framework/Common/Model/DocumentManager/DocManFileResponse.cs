/*
 * Response row for one document file in a folder, with status, criticality, version, size, notes
 * and audit fields. Every value-type field is nullable, so a missing value arrives as null rather
 * than zero or false.
 */
using System;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManFileResponse
    {
        public string DmId { get; set; }
        public string FolderName { get; set; }
        public string FileName { get; set; }
        public bool? IsAutoDownload { get; set; }
        public string DmfId { get; set; }
        public string DmcId { get; set; }
        public string EttId { get; set; }
        /// <summary>
        /// Status travels both as an id (VlkIdStatus) and as text (FileStatus); criticality is
        /// carried the same way, through VlkIdCriticality and Criticality.
        /// </summary>
        public string VlkIdStatus { get; set; }
        public string FileStatus { get; set; }
        /// <summary>
        /// Local UpdatedOn and UpdatedOnUtc are separate fields, and nothing here keeps them
        /// consistent.
        /// </summary>
        public DateTime? UpdatedOn { get; set; }
        public DateTime? UpdatedOnUtc { get; set; }
        public string UpdatedBy { get; set; }
        public string FileType { get; set; }
        public decimal? FileSize { get; set; }
        public string VlkIdCriticality { get; set; }
        public string Criticality { get; set; }
        public string VersionNumber { get; set; }
        public bool? IsApplicableForAllUsers { get; set; }
        public bool? IsControlledFolder { get; set; }
        public string ParentDmId { get; set; }
        public string DatId { get; set; }
        public string Notes { get; set; }
        public string DmfDocRefNo { get; set; }

        public int? DmLabelTypeId { get; set; }
    }
}
