/*
 * Filters VAT batch status by batch id and an optional date range.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VatBatchStatusRequest
    {
        public string BatchId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
