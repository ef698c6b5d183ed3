/*
 * Request to process one comparator invoice with payment status, an optional invoice date and a
 * company-rate flag.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class ProcessInvoiceRequest
    {
        public string ComparatorInvoiceId { get; set; } = default!;
        public bool IsPaymentCompleted { get; set; }
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// The explicit false matches bool's default and changes nothing.
        /// </summary>
        public bool IsApplicableForAccCompanyRate { get; set; } = false;
    }
}
