/*
 * Carries the filter for a transaction type data extract report: a CoyId, a FromDate to ToDate
 * range and a ReportName, with no check that FromDate comes first.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DataExtractTransactionTypeReportRequest
    {
        public string CoyId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string ReportName { get; set; }
    }
}
