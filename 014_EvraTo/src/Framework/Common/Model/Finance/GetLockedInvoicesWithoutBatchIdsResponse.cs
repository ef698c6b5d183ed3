/*
 * Lists one locked invoice that has no batch id, with its company, invoice id, amount, currency
 * and date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetLockedInvoicesWithoutBatchIdsResponse
    {
        public string CoyId { get; set; }
        public string InvoiceId { get; set; }
        /// <summary>
        /// Amount and InvoiceDate are nullable, so either may be absent.
        /// </summary>
        public decimal? Amount { get; set; }
        public string CurrencyId { get; set; }
        public DateTime? InvoiceDate { get; set; }
    }
}
