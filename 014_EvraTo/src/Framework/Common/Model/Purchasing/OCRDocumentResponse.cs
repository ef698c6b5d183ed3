/*
 * Reports whether OCR document handling succeeded, along with a message and the document's
 * validation details.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OCRDocumentResponse
    {
        public bool IsSuccess { get; set; }
        public OCRDocumentValidationDetails DocumentDetails { get; set; }
        public string Message { get; set; }
    }
}
