/*
 * One in-progress sales invoice batch: CoyId, BatchNo, creator, status, creation time and invoice
 * counts.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselConsInprogressBatchSalesInvResponse
    {
        public string CoyId { get; set; }
        public string BatchNo { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string UsrName { get; set; }
        public string BatchStatus { get; set; }
        /// <summary>
        /// Both counts are nullable and held separately, so 10 and 7 stay as given.
        /// </summary>
        public int? InvCount { get; set; }
        public int? SuccessInvCount { get; set; }
    }
}
