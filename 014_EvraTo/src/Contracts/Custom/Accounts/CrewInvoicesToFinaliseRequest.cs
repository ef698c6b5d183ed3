/*
 * Selects crew invoices to finalise for an accounting company and pay run. It can be narrowed by
 * paid date, company, invoice currency, bank account and pay note, and it has a flag asking for
 * accounts to be fetched too.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class CrewInvoicesToFinaliseRequest
    {
        public string AccountingCompanyId { get; set; }
        public string PayRunNumber { get; set; }
        public DateTime? InvoicePaidDate { get; set; }
        public string CompanyId { get; set; }
        public string InvoiceCurrencyId { get; set; }
        public string BankAccountNumber { get; set; }
        public string PayNoteNumber { get; set; }
        public bool IsFetchAccounts { get; set; }
    }
}
