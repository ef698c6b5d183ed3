/*
 * Downloaded document returned as string content, with its friendly file name and a pre-signed
 * URL.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudDocumentDownloadResponse
    {
        public string FileContent { get; set; }
        public string FriendlyFileName { get; set; }
        public string PreSignedUrl { get; set; }
    }
}
