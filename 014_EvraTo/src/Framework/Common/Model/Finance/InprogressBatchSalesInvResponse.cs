/*
 * One in-progress sales invoice batch row: the company, the batch number, who created it and when,
 * its status, and counts of all invoices and of successful ones.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InprogressBatchSalesInvResponse
    {
        public string CoyId { get; set; } = null!;

        public string BatchNo { get; set; } = null!;

        public DateTime? CreatedOn { get; set; } = null!;

        public string? UsrName { get; set; } = null!;

        public string? BatchStatus { get; set; } = null!;

        /// <summary>
        /// Both counts are nullable; InvSuccessRatio reads a null count as 0.
        /// </summary>
        public int? InvCount { get; set; } = null!;

        public int? SuccessInvCount { get; set; } = null!;

    }
}
