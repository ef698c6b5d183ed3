/*
 * A serializable causation entry holding an IadId, short and long descriptions and a lookup code.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Only DataMember-marked properties join the contract; all four are marked.
    /// </summary>
    [DataContract]
    public class HazOccCausation
    {
        [DataMember]
        public string IadId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string LongDescription { get; set; }

        [DataMember]
        public string LookupCode { get; set; }
    }
}
