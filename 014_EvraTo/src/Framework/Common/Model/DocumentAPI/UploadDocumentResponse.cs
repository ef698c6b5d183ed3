/*
 * Upload result giving the stored ETT_ID, ETX_ID and file name.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class UploadDocumentResponse
    {
        public string ETT_ID { get; set; }

        public string ETX_ID { get; set; }

        public string FileName { get; set; }
    }
}
