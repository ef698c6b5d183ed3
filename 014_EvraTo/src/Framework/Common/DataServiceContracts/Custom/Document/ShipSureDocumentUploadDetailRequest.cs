/*
 * Carries a document upload: its identifier, MIME type, nullable size and title, the content as
 * bytes, and the id of the user sending it.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Document
{
    public class ShipSureDocumentUploadDetailRequest
    {
        public string Identifier { get; set; }
        public string Mimetypestring { get; set; }
        public int? FileSize { get; set; }
        public string Title { get; set; }
        public byte[] ByteStream { get; set; }
        public string LoggedInUserId { get; set; }
    }
}
