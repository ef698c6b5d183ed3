/*
 * Request to copy a report definition: the source report header id, a new description, the report
 * type, the destination chart id, and display names of source and destination charts.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class CopyReportDefinitionRequest
    {
        [DataMember]
        public string NewReportDesc { get; set; }

        [DataMember]
        public string ReportType { get; set; }

        [DataMember]
        public string DestinationChartId { get; set; }

        [DataMember]
        public string ReportHeaderId { get; set; }

        [DataMember]
        public string SourceChartName { get; set; }

        [DataMember]
        public string DestinationChartName { get; set; }
    }
}
