/*
 * Data contract giving an incident count for a vessel at one severity, with that severity's id and
 * name and a SortOrder.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class OpenIncidentDetail
    {        
        [DataMember]
        public string VesId { get; set; }
        [DataMember]
        public string SeverityId { get; set; }
        [DataMember]
        public string Severity { get; set; }
        [DataMember]
        public int TotalCount { get; set; }
        [DataMember]
        public int SortOrder { get; set; }
    }
}
