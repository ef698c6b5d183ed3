/*
 * Describes one cloud document a search found: identifier, file name, description and byte size,
 * company, crew and vessel ids, category, matched id, thumbnail, upload date and user, sync and
 * upload status, and whether it can be requested.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Document;
namespace EvraTo.Contracts.Custom.Document
{
    public class CloudDocumentDetailsSearchResponse
    {
        public string CloudDocumentIdentifier { get; set; }
        public string DocumentFilename { get; set; }
        public string DocumentDescription { get; set; }
        public int DocumentSizeInBytes { get; set; }
        public string EntityReference1 { get; set; }
        public string CoyId { get; set; }
        public string CompanyId { get; set; }
        public string CrewId { get; set; }
        public string VesselId { get; set; }
        public bool IsFileSync { get; set; }
        /// <summary>
        /// A nullable int, while the search request's Status is a nullable CloudUploadStatus enum.
        /// </summary>
        public int? CloudUploadStatus { get; set; }
        public string DocumentCateogoryId { get; set; }
        public string DocumentCateogoryDescription { get; set; }
        public string MatchedId { get; set; }
        public string ThumbnailIdentifier { get; set; }
        public DateTime UploadDate { get; set; }
        public string UploadBy { get; set; }
        public string EntityReference2 { get; set; }
        public bool CanRequestDocument { get; set; }
    }
}
