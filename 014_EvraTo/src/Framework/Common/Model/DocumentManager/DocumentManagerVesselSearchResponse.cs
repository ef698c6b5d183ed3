/*
 * Describes one vessel-side search hit, and ChildDocuments nests more hits of the same type to
 * form a tree. Beyond the fields of DocumentManagerSearchResponse, it adds a rank, a tag list, and
 * availability, request and read flags.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System;
    using System.Collections.Generic;

    public class DocumentManagerVesselSearchResponse
    {
        public string DocumentId { get; set; }
        public string DocumentName { get; set; }
        public string DocumentParentId { get; set; }
        public bool IsFile { get; set; }
        public bool IsFolder { get; set; }
        /// <summary>
        /// SearchTagList and SearchTag are a list and a single string, and each is set
        /// independently of the other.
        /// </summary>
        public List<string> SearchTagList { get; set; }
        public string SearchTag { get; set; }
        /// <summary>
        /// Rank is int?, so a hit can carry no rank at all.
        /// </summary>
        public int? Rank { get; set; }
        public string Author { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public DateTime? UpdatedUTCDate { get; set; }
        public int? Version { get; set; }
        public string EttId { get; set; }
        public bool IsDocumentAvailable { get; set; }
        /// <summary>
        /// ChildDocuments is null until set, so a tree walk must treat null as having no children.
        /// </summary>
        public List<DocumentManagerVesselSearchResponse> ChildDocuments { get; set; }
        public string NewIdentifier { get; set; }
        public bool IsFileRequested { get; set; }
        public string DmcId { get; set; }
        public bool IsFileRead { get; set; }
        public string VersionNumber { get; set; }
        public bool IsControlledFolder { get; set; }
        public string DmfFileType { get; set; }
        public string DatId { get; set; }
        public string Notes { get; set; }
        public decimal? DmSequenceNo { get; set; }
        public string DmfDocRefNo { get; set; }
    }
}
