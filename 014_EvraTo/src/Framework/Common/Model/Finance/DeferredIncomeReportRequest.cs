/*
 * Requests a deferred income report for one company as of an optional date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeferredIncomeReportRequest
    {
        public string CoyId { get; set; }
        public DateTime? ReportDate { get; set; }
    }
}
