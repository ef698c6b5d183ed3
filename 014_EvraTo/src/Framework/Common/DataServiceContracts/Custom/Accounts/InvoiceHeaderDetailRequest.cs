/*
 * Request for one invoice header within an accounting company, with an optional voucher number, an
 * optional InhId, a payment date and an unmatch flag.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class InvoiceHeaderDetailRequest
    {
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string AccountingCompanyId { get; set; } = string.Empty;
        public string? VoucherNumber { get; set; }
        public string? InhId { get; set; }
        public DateTime? PaymentDate { get; set; }
        public bool IsUnmatchPayment { get; set; }
    }
}
