/*
 * Names the stored file version to act on, as a WCF message contract. The document category
 * travels in a SOAP header and the remaining fields go in the body in the given Order.
 */
using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class CloudFileVersionRequest
    {
        /// <summary>
        /// MustUnderstand = true makes the receiving endpoint fault if it does not process this
        /// header.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public DataServices.Shared.Enumerations.Document.DocumentCategory DocumentCategory { get; set; }

        [MessageBodyMember(Order = 1)]
        public string VersionId { get; set; }

        [MessageBodyMember(Order = 2)]
        public string FileName { get; set; }

        [MessageBodyMember(Order = 3)]
        public string UserId { get; set; }

        [MessageBodyMember(Order = 4)]
        public string UserLogId { get; set; }
    }
}
