/*
 * Filter request and result shape for reading document metadata. The request narrows results by
 * tags, one documentId or a list of documentIds, a document type, the active version, and whether
 * all tags must match. The response lists the fields of one stored version.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using EvraTo.Framework.Common.Model.Company.NodeJs;

namespace EvraTo.Framework.Common.Model.Document
{
    /// <summary>
    /// Every filter is nullable or a list, so a null value can mean the filter was not given rather
    /// than false or zero.
    /// </summary>
    public class VDocumentMetaDataRequest
    {
        public List<CompanyKeyValue> tags { get; set; }
        public int? documentId { get; set; }
        public string documentypeId { get; set; }
        public bool? activeVersion { get; set; }
        public List<int> documentIds { get; set; }
        public bool? matchAllTags { get; set; }
    }
    
    public class VDocumentMetaDataResponse
    {
        /// <summary>
        /// The JsonPropertyName attributes apply to System.Text.Json only and map the camelCase
        /// JSON names onto these PascalCase properties; Id is read from "_id".
        /// </summary>
        [JsonPropertyName("documentypeId")]
        public string DocumentypeId { get; set; }

        [JsonPropertyName("versionId")]
        public int? VersionId { get; set; }

        [JsonPropertyName("activeVersion")]
        public bool? ActiveVersion { get; set; }

        [JsonPropertyName("customerId")]
        public string CustomerId { get; set; }

        [JsonPropertyName("schemaId")]
        public int? SchemaId { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }

        [JsonPropertyName("friendlyFileName")]
        public string FriendlyFileName { get; set; }

        [JsonPropertyName("status")]
        public int? Status { get; set; }

        [JsonPropertyName("createdBy")]
        public string CreatedBy { get; set; }

        [JsonPropertyName("createdOn")]
        public DateTime? CreatedOn { get; set; }

        [JsonPropertyName("updateBy")]
        public string UpdateBy { get; set; }

        [JsonPropertyName("updateOn")]
        public DateTime? UpdateOn { get; set; }

        [JsonPropertyName("thumbnailId")]
        public string ThumbnailId { get; set; }

        [JsonPropertyName("tags")]
        public List<CompanyKeyValue> Tags { get; set; }

        [JsonPropertyName("documentId")]
        public int? DocumentId { get; set; }

        [JsonPropertyName("_id")]
        public string Id { get; set; }

        [JsonPropertyName("labels")]
        public List<CompanyKeyValue> Labels { get; set; }
    }
}
