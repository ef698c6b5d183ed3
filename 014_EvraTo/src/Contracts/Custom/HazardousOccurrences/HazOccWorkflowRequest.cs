/*
 * Data contract for a hazardous-occurrence workflow request, naming a vessel and an ImrId together
 * with type, severity and status ids, all passed as strings.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccWorkflowRequest
    {
        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public string ImrId { get; set; }

        [DataMember]
        public string TypeId { get; set; }

        [DataMember]
        public string SeverityId { get; set; }

        [DataMember]
        public string StatusId { get; set; }
    }
}
