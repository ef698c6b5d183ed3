/*
 * Searches cloud documents by matched identifiers, categories, upload status, a field value with
 * its FieldInfo, document identifiers or thumbnail id, with flags for vessel module and vessel
 * view.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    public class CloudDocumentSearchRequest
    {
        public List<string> MatchedIdentifiers { get; set; }
        public List<DocumentCategory> DocumentCategories { get; set; }
        public CloudUploadStatus? Status { get; set; }
        public string FieldValue { get; set; }
        public FieldInfo FieldInfo { get; set; }
        public List<string> CloudDocumentIdentifiers { get; set; }
        public string ThumbnailId { get; set; }
        public bool IsVesselModule { get; set; }
        public bool IsVesselView { get; set; }
    }
}
