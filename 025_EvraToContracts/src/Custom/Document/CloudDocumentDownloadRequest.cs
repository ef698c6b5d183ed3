using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    /// <summary>
    /// Message contract for a cloud document download. The enum values go as headers and the string
    /// values in the body.
    /// </summary>
    [MessageContract]
    public class CloudDocumentDownloadRequest
    {
        /// <summary>
        /// This is the key to identify the file, it can be matched id or custom key also
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public string Identifier { get; set; }
        /// <summary>
        /// Use this property to send file name with extension
        /// </summary>
        [MessageBodyMember(Order = 2)]
        public string FileName { get; set; }
        /// <summary>
        /// MustUnderstand makes the receiver fault if it cannot process this header, so both enum
        /// headers have to be known by the service.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public DocumentFileType DocumentFileType { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public DocumentCategory DocumentCategory { get; set; }
        /// <summary>
        /// The body order is fixed by Order, and renumbering changes the wire layout.
        /// </summary>
        [MessageBodyMember(Order = 3)]
        public string UserId { get; set; }
        [MessageBodyMember(Order = 4)]
        public string UserLogId { get; set; }
        [MessageBodyMember(Order = 5)]
        public string VersionId { get; set; }
    }
}
