using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Document
{
    /// <summary>
    /// Body-only reply to an upload. Members are written in Order 1 to 4.
    /// </summary>
    [MessageContract]
    public class CloudDocumentUploadResponse
    {
        /// <summary>
        /// Only the service sets this flag. The thumbnail fields can carry status text even when
        /// the upload itself succeeded.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public bool OperationSuccess { get; set; }
        /// <summary>
        /// Thumbnail status, which has been generated
        /// </summary>
        [MessageBodyMember(Order = 2)]
        public string ThumbnailStatus { get; set; }
        /// <summary>
        /// Thumbnail exception during the generation
        /// </summary>
        [MessageBodyMember(Order = 3)]
        public string ThumbnailException { get; set; }
        /// <summary>
        /// This property is to use to send CloudDocumentId, if documnetId is null then it will return the documnetid in callback.
        /// </summary>
        [MessageBodyMember(Order = 4)]
        public string Identifier { get; set; }
    }
}
