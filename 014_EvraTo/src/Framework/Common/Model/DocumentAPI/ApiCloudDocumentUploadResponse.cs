/*
 * Result of a cloud document upload: a success flag, the stored Identifier, a pre-signed URL, the
 * thumbnail status, error text and id, and collected log text.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class ApiCloudDocumentUploadResponse
    {
        public bool OperationSuccess { get; set; }
        public string ThumbnailStatus { get; set; }
        public string ThumbnailException { get; set; }
        public string Identifier { get; set; }
        public string Logs { get; set; }
        public string PreSignedUrl { get; set; }
        public string ThumbnailId { get; set; }
    }
}
