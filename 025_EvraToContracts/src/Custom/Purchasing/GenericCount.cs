/*
 * Data contract pairing a source identifier with a count, a generic shape for grouped totals.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class GenericCount
    {
        [DataMember]
        public string SourceId { get; set; }
        [DataMember]
        public int TotalCount { get; set; }
    }
}
