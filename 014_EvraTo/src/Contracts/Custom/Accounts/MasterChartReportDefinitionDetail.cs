/*
 * A flat row that combines Rmh-prefixed and Rdm-prefixed report definition fields, together with
 * who last updated it and when.
 */
#nullable disable
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MasterChartReportDefinitionDetail
    {
        public string RmhChartId { get; set; } = default!;
        public string RmhId { get; set; } = default!;
        public string RmhDescription { get; set; } = default!;
        public string RmhReportTitle { get; set; } = default!;
        public string RmhRepType { get; set; } = default!;
        public string RdmId { get; set; } = default!;
        /// <summary>
        /// UpdatedOn is not nullable, so a value that is never set reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime UpdatedOn { get; set; } = default!;
        public string UpdatedBy { get; set; } = default!;
        public string RdmDescription { get; set; } = default!;
        public string RdmReportType { get; set; } = default!;
    }
}
