/*
 * Locates a scanned document by id, name and path, together with the crew identifier, MathedId and
 * a key folder name.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class DocumentRetrievalInfo
    {
        public string ScannedDocumentId { get; set; }
        public string DocumentName { get; set; }
        public string DocumentPath { get; set; }
        public string CrewIdentifier { get; set; }
        public string MathedId { get; set; }        
        public string KeyFolderName { get; set; }
    }
}
