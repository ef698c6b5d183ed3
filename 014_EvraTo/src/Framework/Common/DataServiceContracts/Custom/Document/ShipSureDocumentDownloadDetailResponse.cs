/*
 * Carries the outcome of a document download: an identifier, MIME type, nullable size, a success
 * flag with an exception message, and two separate byte arrays.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Document
{
    public class ShipSureDocumentDownloadDetailResponse
    {
        public string Identifier { get; set; }
        public string Mimetypestring { get; set; }
        public string ExceptionMessage { get; set; }
        public int? FileSize { get; set; }
        public bool OperationSuccess { get; set; }
        public byte[] ByteStream { get; set; }
        public byte[] DocumentBytes { get; set; }
    }
}
