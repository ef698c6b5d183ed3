/*
 * Carries a QR code upload as a WCF data contract. Unlike the streamed message-contract uploads,
 * its content is a byte array serialized inline with the metadata.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [DataContract]
    public class QrCodeUploadRequest
    {
        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public string Mimetypestring { get; set; }

        /// <summary>
        /// Nullable, so a sender can omit the size.
        /// </summary>
        [DataMember]
        public int? FileSize { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public DataServices.Shared.Enumerations.Document.QrCodeType QrType { get; set; }

        [DataMember]
        public byte[] ByteStream { get; set; }
    }
}
