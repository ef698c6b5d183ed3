/*
 * WCF streamed message: the key goes as a header because the stream must be the sole body member.
 */
using System.IO;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class ReplicationFileRequest
    {
        [MessageHeader(MustUnderstand = true)]
        public string Key { get; set; }
        [MessageBodyMember(Order = 1)]
        public Stream DocumentByteStream { get; set; }
    }
}
