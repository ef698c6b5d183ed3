/*
 * Two data contracts for month-by-month incident counts: IncidentMonthSummary holds
 * IncidentMonthTotal entries, each a Month label and Count, for one vessel and report type, plus a
 * MaxValue integer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class IncidentMonthSummary
    {
        [DataMember(Order = 1)]
        public string VesselId { get; set; }
        [DataMember(Order = 2)]
        public string ReportTypeId { get; set; }
        [DataMember(Order = 3)]
        public List<IncidentMonthTotal> MonthTotal { get; set; }
        [DataMember(Order = 4)]
        public int MaxValue { get; set; }
    }

    [DataContract]
    public class IncidentMonthTotal
    {
        [DataMember]
        public string Month { get; set; }
        [DataMember]
        public int Count { get; set; }
    }
}
