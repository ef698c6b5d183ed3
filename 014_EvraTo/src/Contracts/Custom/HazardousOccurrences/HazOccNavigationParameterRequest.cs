/*
 * Data contract pairing an ImrId with a vessel id, both plain strings with no validation here.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccNavigationParameterRequest
    {
        [DataMember]
        public string ImrId { get; set; }
        [DataMember]
        public string VesselId { get; set; }
    }
}
