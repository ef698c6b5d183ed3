/*
 * Data contract pairing an ImsId and a status string with the total number of reports for them.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccStatistics
    {
        [DataMember]
        public string ImsId { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public int TotalReports { get; set; }
    }
}
