/*
 * Describes one search hit, and ChildDocuments holds more of the same type, so results can form a
 * tree of any depth. IsFile and IsFolder are two separate bools, so the type itself does not
 * enforce that exactly one is true.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System;
    using System.Collections.Generic;

    public class DocumentManagerSearchResponse
    {
        public string DocumentId { get; set; }
        public string DocumentName { get; set; }
        public string DocumentParentId { get; set; }
        public bool IsFile { get; set; }
        public bool IsFolder { get; set; }
        public string SearchTag { get; set; }
        /// <summary>
        /// ChildDocuments stays null until set, so code that walks the tree must treat null as
        /// having no children.
        /// </summary>
        public List<DocumentManagerSearchResponse> ChildDocuments { get; set; }
        public string Author { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public int? Version { get; set; }
        public string NewIdentifier { get; set; }
        public string VersionNumber { get; set; }
        public string DmcId { get; set; }
        public string EttId { get; set; }
        public bool IsControlledFolder { get; set; }
        public string DmfFileType { get; set; }

        public string Notes { get; set; }
        public string DatId { get; set; }
        /// <summary>
        /// DmSequenceNo is decimal?, so it can hold a fractional value or be null.
        /// </summary>
        public decimal? DmSequenceNo { get; set; }
        public DateTime? UpdatedDateUtc { get; set; }

    }
}
