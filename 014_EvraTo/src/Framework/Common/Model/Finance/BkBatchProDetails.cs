/*
 * Describes one batch processing record: batch number and time, status, failure reason, requester,
 * bank name, and a nullable flag for batches added from email.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
  public  class BkBatchProDetails
    {
        public string BatchNo { get; set; }
        public DateTime? BatchDateTime { get; set; }
        public string BatchStatus { get; set; }
        public string BatchProFailedReason { get; set; }
        public string BatchProcReqBy { get; set; }
        public string BankName { get; set; }
        public bool? IsAddedFromEmail { get; set; }
    }
}
