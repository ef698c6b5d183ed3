using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Document
{
    public class CloudDocumentSearchRequest
    {
        public List<string> MatchedIdentifiers { get; set; }
        public List<string> DocumentCategories { get; set; }
        public string Status { get; set; }
        public string FieldValue { get; set; }
        public List<string> CloudDocumentIdentifiers { get; set; }
        public string ThumbnailId { get; set; }
        public bool IsVesselModule { get; set; }
        public bool IsVesselView { get; set; }
    }
}
