/*
 * Asks for the paid invoices of one payee in a given currency within an accounting company, over
 * an optional date range.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class PaidInvoicesByPayeeRequest
    {
        public UserMenuItem MenuItem { get; set; }
        public string AccountingCompanyId { get; set; }
        public string PayeeId { get; set; }
        public string CurrencyId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// IsFetchAccounts and IsForEntity default to false when the sender does not set them.
        /// </summary>
        public bool IsFetchAccounts { get; set; }
        public bool IsForEntity { get; set; }
    }
}
