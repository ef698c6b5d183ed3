/*
 * Plain thumbnail search criteria with no serialization attributes. It holds a field and value
 * pair, lists of categories and identifiers, and an optional upload status. None of the lists has
 * an initializer, so each is null until set, and the nullable Status can also stay unset.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    public class ThumbnailSearchRequest
    {
        public FieldInfo FieldInfo { get; set; }
        public string FieldValue { get; set; }
        public List<DocumentCategory> DocumentCategories { get; set; }
        public List<string> CloudDocumentIdentifiers { get; set; }
        public List<string> MatchedIdentifiers { get; set; }
        public List<string> ThumbnailIdentifiers { get; set; }
        public CloudUploadStatus? Status { get; set; }
    }
}
