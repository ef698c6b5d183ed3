namespace EvraTo.Contracts.Custom.Document
{
    /// <summary>
    /// The ship sure document download response sent with ProcessDocumentDownload.
    /// </summary>
    public class ShipSureDocumentDownloadResponse
    {
        public System.IO.Stream ByteStream { get; set; }
        public string ExceptionMessage { get; set; }
        public int? FileSize { get; set; }
        public string Identifier { get; set; }
        public string Mimetypestring { get; set; }
        public bool OperationSuccess { get; set; }
    }
}
