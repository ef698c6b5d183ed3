/*
 * Data contract for reopening a report: the report id, category, type, ship reference number,
 * incident date, who reopened it, comments and a status id.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class ReopenReportRequest
    {
        [DataMember]
        public string ReportId { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string ReportType { get; set; }

        [DataMember]
        public string ShipReferenceNumber { get; set; }

        /// <summary>
        /// Nullable, so an unknown incident date serializes as nil.
        /// </summary>
        [DataMember]
        public DateTime? IncidentDate { get; set; }

        [DataMember]
        public string ReopenedBy { get; set; }

        [DataMember]
        public string ReopenComments { get; set; }

        [DataMember]
        public string StatusId { get; set; }
    }
}
