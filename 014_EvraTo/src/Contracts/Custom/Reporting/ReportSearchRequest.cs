/*
 * Search filter for report definitions. Each flag is a nullable bool, so it can be left unset
 * instead of being forced to true or false.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportSearchRequest
    {
        public string ReportName { get; set; }
        public string FileName { get; set; }
        public string SpName { get; set; }
        public bool? IsDeleted { get; set; }
        public string Keyword { get; set; }
        /// <summary>
        /// A list that may be null or empty.
        /// </summary>
        public List<string> Groups { get; set; }
        public string ReportType { get; set; }
        public bool? IsReportFileExists { get; set; }
        public bool? IsParameterMapped { get; set; }
        public bool? IsActive { get; set; }
    }
}
