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
        public bool? IsFileSync { get; set; }
        public CloudUploadStatus CloudUploadStatus { get; set; }
    }
}
