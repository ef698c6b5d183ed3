/*
 * Streams a document upload as a WCF message contract. The identifier, MIME type, size, title and
 * logged-in user go in headers so that the Stream can be the single body member WCF streaming
 * requires.
 */
using System.IO;
using System.ServiceModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class ShipSureDocumentUploadRequest
    {
        [MessageHeader()]
        public string Identifier { get; set; }

        [MessageHeader()]
        public string Mimetypestring { get; set; }

        /// <summary>
        /// Nullable header, so the size can be left unset.
        /// </summary>
        [MessageHeader()]
        public int? FileSize { get; set; }

        [MessageHeader()]
        public string Title { get; set; }

        [MessageBodyMember(Order = 1)]
        public Stream ByteStream { get; set; }

        [MessageHeader()]
        public string LoggedInUserId { get; set; }
    }
}
