/*
 * Same three string members as HazOccInitialFinding, an ImrId key plus analysis and risk text,
 * kept as a separate type.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccInvestigationFinding
    {
        [DataMember]
        public string ImrId { get; set; }
        [DataMember]
        public string Analysis { get; set; }
        [DataMember]
        public string Risk { get; set; }
    }

}
