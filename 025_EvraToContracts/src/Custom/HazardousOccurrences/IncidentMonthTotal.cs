/*
 * Pairs a month label with a count of incidents.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class IncidentMonthTotal
    {
        [DataMember]
        public string Month { get; set; }

        [DataMember]
        public int Count { get; set; }

    }

   
}
