/*
 * Sends a crew document to the service as a WCF message contract. The file names, identifier and
 * user travel in MustUnderstand headers, which leaves the Stream as the only body member.
 */
using System.IO;
using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class CrewDocumentRequest
    {
        [MessageHeader(MustUnderstand = true)]
        public string OldFileName { get; set; }

        [MessageHeader(MustUnderstand = true)]
        public string NewFileName { get; set; }

        [MessageHeader(MustUnderstand = true)]
        public string Identifier { get; set; }

        [MessageHeader(MustUnderstand = true)]
        public string UserId { get; set; }

        /// <summary>
        /// WCF streamed transfer allows a single Stream body member, so all other data has to
        /// travel in headers.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public Stream ByteStream { get; set; }
    }
}
