/*
 * VAT report request with one or several company ids, a report type and a date range. Account ids
 * and excluded transactions each travel as one string.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VATReportRequest
    {
        public List<string> CoyIds { get; set; }
        public string CoyId { get; set; }
        public VATReportType Type { get; set; }
        /// <summary>
        /// Dates are not nullable, so unset ones read as DateTime.MinValue.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string AccIds { get; set; }
        public string ExcludedTransactions { get; set; }
    }
}
