/*
 * WCF streamed reply that carries file content as the only body member, with name, existence flag,
 * status and error text in headers so they can be read before the stream.
 */
using System.IO;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class ReplicationFileResponse
    {
        [MessageHeader(MustUnderstand = true)]
        public string FileName { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public bool IsFileExist { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public string ErrorMessage { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public bool Status { get; set; }
        [MessageBodyMember(Order = 1)]
        public Stream DocumentByteStream { get; set; }
    }
}
