/*
 * Result of a document download: a success flag, the identifier, a MIME type string, an optional
 * file size, exception text and the document bytes.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class ShipSureDocumentDetailsDownloadResponse
    {
        public string Identifier { set; get; }

        public string Mimetypestring { get; set; }

        public string ExceptionMessage { get; set; }

        public int? FileSize { get; set; }

        public bool OperationSuccess { get; set; }

        public byte[] DocumentBytes { get; set; }
    }
}
