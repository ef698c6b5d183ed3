/*
 * Per-file result: EttId, file name, matched id, NewCloudUploadStatus and any error message.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudDocumentCountResponseV2
    {
        public string EttId { get; set; }
        public string FileName { get; set; }
        public string ErrorMessage { get; set; }
        public NewCloudUploadStatus CloudUploadStatus { get; set; }
        public string MatchedId { set; get; }
    }
}
