/*
 * Holds one purchase ledger invoice row: its identifiers, the invoice, due, paid and posted dates,
 * supplier terms and text, and a count of its detail lines.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class PurchaseLedgerInvoiceDetail
    {
        public string AccountingCompanyID { get; set; }
        public string VoucherNumber { get; set; }
        public string InvoiceHeaderId { get; set; }
        public string InvoiceOrderNumber { get; set; }
        public string DocumentId { get; set; }
        public DateTime? DateInvoice { get; set; }
        public DateTime? DateInvoiceDue { get; set; }
        public DateTime? DatePaidLedger { get; set; }
        public DateTime? DatePostedLedger { get; set; }
        /// <summary>
        /// MemoExists is a bool here, while the sales ledger row keeps it as a string.
        /// </summary>
        public bool MemoExists { get; set; }
        /// <summary>
        /// Nullable, unlike DetailsCount, so unknown credit days stay null instead of zero.
        /// </summary>
        public int? SupplierCreditDays { get; set; }
        public string SupplierTypeDescription { get; set; }
        public string InvoiceText { get; set; }
        public string MaxAccountNumber { get; set; }
        public int DetailsCount { get; set; }
        public string DocumentEttId { get; set; }
    }
}
