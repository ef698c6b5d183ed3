/*
 * Summarises one pending billing batch: its TbrId, creation time, status text, success and total
 * counts, CoyId and requester.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PendingHOBBillingBatchDetailsResponse
    {
        public string TbrId { get; set; }

        public DateTime CreatedOn { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// The two counts are held separately and no ratio is computed, so 3 of 5 stays as 3 and 5.
        /// </summary>
        public int SuccessCount { get; set; }

        public int TotalCount { get; set; }

        public string CoyId { get; set; } // Accounting company Id

        public string RequestedBy { get; set; } // username who requested
    }
}
