/*
 * Identifies a document to download by EttId, EtxId, matched id and version id.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class DownloadDocumentRequest
    {
        public string EttId { get; set; }
        public string EtxId { get; set; }
        public string MatchedId { get; set; }
        public string VersionId { get; set; }
    }
}
