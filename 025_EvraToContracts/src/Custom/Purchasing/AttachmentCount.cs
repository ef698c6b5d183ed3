/*
 * Pairs a source id with its document count; the int is 0 when a sender omits it.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class AttachmentCount
    {
        [DataMember]
        public string SourceId { get; set; }
        [DataMember]
        public int DocumentCount { get; set; }
    }
}
