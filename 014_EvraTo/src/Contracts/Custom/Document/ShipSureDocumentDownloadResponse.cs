namespace EvraTo.Contracts.Custom.Document
{
    /// <summary>
    /// The ship sure document download response sent with ProcessDocumentDownload.
    /// </summary>
    public class ShipSureDocumentDownloadResponse
    {
    }
}
