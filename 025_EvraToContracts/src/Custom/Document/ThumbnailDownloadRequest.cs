using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Document
{
    /// <summary>
    /// Body-only request that carries just the thumbnail key.
    /// </summary>
    [MessageContract]
    public class ThumbnailDownloadRequest
    {
        /// <summary>
        /// This is the key to identify the Thumb Nail Id, it can be of type Guid
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public string ThumbnailId { get; set; }
    }
}
