/*
 * One locked invoice that has no batch, with CoyId, InvoiceId, currency, and a nullable amount and
 * invoice date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselConsLockedInvWithoutBatchResponse
    {
        public string CoyId { get; set; }
        public string InvoiceId { get; set; }
        public decimal? Amount { get; set; }
        public string CurrencyId { get; set; }
        public DateTime? InvoiceDate { get; set; }
    }
}
