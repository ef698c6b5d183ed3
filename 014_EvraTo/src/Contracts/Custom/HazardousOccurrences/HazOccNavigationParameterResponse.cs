/*
 * Data contract returning one ImrId record's type, parent type, classification, severity and
 * status ids, its vessel id and name, reference number, two dates and a deleted flag.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccNavigationParameterResponse
    {
        [DataMember]
        public string ImrId { get; set; }
        [DataMember]
        public string ReportTypeId { get; set; }
        [DataMember]
        public string ParentReportTypeId { get; set; }
        [DataMember]
        public string ClassificationId { get; set; }
        [DataMember]
        public string SeverityId { get; set; }
        [DataMember]
        public string StatusId { get; set; }
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date arrives as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime ReportedDate { get; set; }
        [DataMember]
        public DateTime IncidentDate { get; set; }
        /// <summary>
        /// False unless the payload sets it.
        /// </summary>
        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
