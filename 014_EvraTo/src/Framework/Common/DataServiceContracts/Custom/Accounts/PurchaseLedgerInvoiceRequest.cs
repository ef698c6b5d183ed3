/*
 * Request describing payment of a purchase ledger invoice: sales company, currency, pay run and
 * note numbers, paid date, pay type and method, bank account and customer.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class PurchaseLedgerInvoiceRequest
    {
        public string SalesAccountingCompanyId { get; set; } = default!;
        public string CurrencyID { get; set; } = default!;
        public string? PayRunNo { get; set; }
        public string? PayNoteNo { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so it reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime PaidDate { get; set; }
        public string InvoicePayType { get; set; } = default!;
        public string InvoicePayMethod { get; set; } = default!;
        public string BankAccount { get; set; } = default!;
        public string CustomerId { get; set; }
    }
}
