/*
 * Request keyed by an incident id together with a hazardous occurrence type id and sub-type id.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccPersonalDetailRequest
    {
        [DataMember]
        public string IncidentId { get; set; }
        [DataMember]
        public string HazOccTypeId { get; set; }
        [DataMember]
        public string HazOccSubTypeId { get; set; }
      

    }
}
