/*
 * Data contract wrapping a list of HazOccQuestions entries exposed as RootCauses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccRootCause
    {
        [DataMember]
        public List<HazOccQuestions> RootCauses { get; set; }
    }
}
