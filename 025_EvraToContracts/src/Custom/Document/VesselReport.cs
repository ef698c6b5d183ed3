/*
 * WCF data contract that holds a report file: identifier, file name, MIME type, and the content as
 * a byte array serialized inline.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Document
{
    [DataContract]
    public class VesselReport
    {
        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string FileName { get; set; }
        
        [DataMember]
        public byte[] ByteStream { get; set; }

        [DataMember]
        public string MimeTypeString { get; set; }
    }
}
