/*
 * Holds one sales ledger invoice row: customer and owner, invoice and due dates, amounts in
 * invoice and functional currency, payment run and note, status, document ids and outstanding
 * balances.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class SalesLedgerInvoiceDetail
    {
        public string Customer { get; set; }
        public string CustomerId { get; set; }
        public string CustomerType { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceNumber { get; set; }
        public string Owner { get; set; }
        public string CustomerVoucherNumber { get; set; }
        /// <summary>
        /// Status codes are plain ints kept beside their text in CustomerStatus and Status.
        /// </summary>
        public int CustomerStatusCode { get; set; }
        public string CurrencyID { get; set; }
        /// <summary>
        /// Non-nullable, so these two amounts read zero when unset, unlike the nullable outstanding
        /// amounts and Amount further down.
        /// </summary>
        public decimal InvoiceAmount { get; set; }
        public decimal FunctionalAmount { get; set; }
        public string ManagementOffice { get; set; }
        public DateTime? PaidDate { get; set; }
        public string PayRunNo { get; set; }
        public string PayNoteNo { get; set; }
        public string BankCurrency { get; set; }
        public string VoucherNumber { get; set; }
        public string Status { get; set; }
        public int StatusCode { get; set; }
        public string Description { get; set; }
        public DateTime? DueDate { get; set; }
        public string DocumentId { get; set; }
        public string CustomerStatus { get; set; }
        public string StatementGroup { get; set; }
        public string DocumentEttId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string InvoiceOrderNumber { get; set; }
        public string JournalType { get; set; }
        /// <summary>
        /// MemoExists is a string here, not a bool as in the purchase ledger row, so the two cannot
        /// be copied across directly.
        /// </summary>
        public string MemoExists { get; set; }
        public string CustomerAccountingCompanyId { get; set; }
        public string InvoicePayType { get; set; }
        public string InvoicePayMethod { get; set; }
        public string BankAccount { get; set; }
        /// <summary>
        /// Nullable, so a missing outstanding balance stays distinct from a zero balance.
        /// </summary>
        public decimal? OutstandingAmount { get; set; }
        public decimal? FuctionalOutstandingAmount { get; set; }
        /// <summary>
        /// Defaults to false when the sender leaves it unset.
        /// </summary>
        public bool IsUnallocatedCash { get; set; }
        public string InvoiceHeaderId { get; set; }
        public decimal? Amount { get; set; }
        public string CustomerInvoiceHeaderId { get; set; }
        public string InvoiceNotes { get; set; }
    }
}
