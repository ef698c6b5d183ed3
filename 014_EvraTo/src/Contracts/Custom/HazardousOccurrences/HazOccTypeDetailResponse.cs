/*
 * Data contract for one hazardous-occurrence type entry with identifier, parent id and name;
 * IsClassification is nullable, so it can also be left unset.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccTypeDetailResponse
    {
        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string ParentId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? IsClassification { get; set; }
    }
}
