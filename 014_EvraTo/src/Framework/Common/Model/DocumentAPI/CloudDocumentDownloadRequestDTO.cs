/*
 * Names a cloud document to download by table, identifier, file name and version id.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudDocumentDownloadRequestDTO
    {
        public string TableName { set; get; }
        
        public string Identifier { set; get; }

        public string FileName { set; get; }

        public string VersionId { set; get; }
    }
}
