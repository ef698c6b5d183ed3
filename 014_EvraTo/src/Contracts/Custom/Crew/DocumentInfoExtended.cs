/*
 * Adds category, place of issue, validation status, upload and scan ids and a file name to every
 * DocumentInfo field through inheritance.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class DocumentInfoExtended : DocumentInfo
    {
        public string Category { get; set; }
        public string PlaceIssue { get; set; }
        public string ValidationStatus { get; set; }
        public string UploadSitId { get; set; }
        public string ScannedDocumentId { get; set; }
        public string Filename { get; set; }
    }
}
