/*
 * Plain class with no serialization attributes that holds the ids, version, file name and category
 * of a document download.
 */
namespace EvraTo.Contracts.Custom.Document
{
    public class DocumentDownloadLogRequest
    {
        public string UllId { get; set; }
        public string UsrId { get; set; }
        public string EttId { get; set; }
        public string VersionId { get; set; }
        public string FileName { get; set; }
        public DataServices.Shared.Enumerations.Document.DocumentCategory DocumentCategory { get; set; }
    }
}
