/*
 * Data contract holding the analysis and risk text of an initial finding, keyed by a string ImrId.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccInitialFinding
    {
        [DataMember]
        public string ImrId { get; set; }
        [DataMember]
        public string Analysis { get; set; }
        [DataMember]
        public string Risk { get; set; }
    }

}
