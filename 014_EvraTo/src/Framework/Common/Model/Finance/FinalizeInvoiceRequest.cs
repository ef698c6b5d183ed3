/*
 * Filter for finalising invoices in a pay run. It is narrowed by accounting company, company,
 * currency, bank account, pay note and pay method.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FinalizeInvoiceRequest
    {
        public string AccountingCompanyId { get; set; }
        public string PayRunNumber { get; set; }
        /// <summary>
        /// Nullable, so the paid date can be left unset while the other criteria are still
        /// supplied.
        /// </summary>
        public DateTime? InvoicePaidDate { get; set; }
        public string CompanyId { get; set; }
        public string InvoiceCurrencyId { get; set; }
        public string BankAccountNumber { get; set; }
        // For Accrual Wise Accounts for cash balance
        public bool IsFetchAccounts { get; set; }
        public string PayNoteNumber { get; set; }
        public string PayMethod { get; set; }
    }
}
