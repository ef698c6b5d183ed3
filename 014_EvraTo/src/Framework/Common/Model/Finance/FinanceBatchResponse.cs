/*
 * Summary of one finance batch: its id, creator and creation time, commit flag, status, request
 * date, company, and total and success counts.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FinanceBatchResponse
    {
        public string BatchProcessId { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public bool? IsCommit { get; set; }
        public string BatchStatus { get; set; }
        public DateTime? RequestDate { get; set; }
        /// <summary>
        /// Both counts are nullable, so an unknown count reads as null rather than zero.
        /// </summary>
        public int? TotalCount { get; set; }
        public int? SuccessCount { get; set; }
        public string CoyId { get; set; }
    }
}
