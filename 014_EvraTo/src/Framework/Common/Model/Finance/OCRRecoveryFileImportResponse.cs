/*
 * Result of an OCR file import: an id, a message and an upload status.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class OCRRecoveryFileImportResponse
    {
        public string Id;
        public string Message;
        public OcrDocumentUploadStatus Status;
    }
}
