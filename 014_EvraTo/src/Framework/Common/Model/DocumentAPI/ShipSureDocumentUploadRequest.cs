/*
 * Document to upload: the identifier, a MIME type string, a title, the file bytes and the
 * logged-in user id.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class ShipSureDocumentUploadRequest
    {

        public string Identifier { get; set; }

        public string Mimetypestring { get; set; }

        public string Title { get; set; }

        public byte[] ByteStream { set; get; }

        public string LoggedInUserId { get; set; }
    }
}
