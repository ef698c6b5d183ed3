using System.Collections.Generic;

namespace EvraTo.Contracts.DtoClasses
{
    public class ReportLight
    {
        public List<ReportDataTypes.ReportParameter> ReportParameters { get; set; }
        public string ReportFormat { get; set; }
        public string FriendlyFileName { get; set; }
        public string Name { get; set; }
        public string Filename { get; set; }
        public string Description { get; set; }
        public string ReportGroupId { get; set; }
        public string RptId { get; set; }
        public string Spname { get; set; }
    }
}
