/*
 * Result of an OCR document upload: Created 0, Duplicate 1, and Failed set apart at 99.
 */
namespace EvraTo.Framework.Common.Model
{
    public enum OcrDocumentUploadStatus
    {
        Created = 0,
        Duplicate = 1,
        Failed = 99
    }
}
