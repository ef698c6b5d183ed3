/*
 * Filter for finance batches: a company, a batch process id and type, and an optional date range.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FinanceBatchRequest
    {
        public string CoyId { get; set; }
        public string BatchProcessId { get; set; }
        public string BatchProcessType { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
