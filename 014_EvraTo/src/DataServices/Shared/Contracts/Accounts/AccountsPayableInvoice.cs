/*
 * Holds one accounts payable invoice row: supplier, invoice and voucher numbers, dates, amounts in
 * the invoice and functional currency, payment and bank details, status codes, and matching and
 * posting data. Every date here is nullable. Amount and FunctionalAmount are plain decimals, while
 * BSPAmount is nullable.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountsPayableInvoice
    {
        public string CHD_Desc { get; set; }
        public string GLT_ID { get; set; }
        public string SupplierType { get; set; }
        public string JournalType { get; set; }
        public string SupplierName { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? RecordedDate { get; set; }
        public string EnteredBy { get; set; }
        /// <summary>
        /// Not nullable: when unset it reads as 0, the same as a real zero amount.
        /// </summary>
        public decimal Amount { get; set; }
        public string CurrencyId { get; set; }
        public decimal FunctionalAmount { get; set; }
        public string VoucherNumber { get; set; }
        public string InvoiceHeaderId { get; set; }
        public string AstId { get; set; }
        public string AccountingCompanyID { get; set; }
        public string Order { get; set; }
        public string InvoicePaymentMethod { get; set; }
        public DateTime? SelectedForPaymentDate { get; set; }
        public string PaymentCurrency { get; set; }
        public string PayeeId { get; set; }
        public string BankAccountNo { get; set; }
        public string SupplierId { get; set; }
        public string InvoiceStatusCode { get; set; }
        public string InvoicePaymentType { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// A plain int that reads 0 when unset; nothing here ties it to AccountNumber.
        /// </summary>
        public int AccountNumberCount { get; set; }
        public string ApPriority { get; set; }
        /// <summary>
        /// Nullable, so no credit days given stays apart from 0 days.
        /// </summary>
        public int? CreditDays { get; set; }
        public string DocumentId { get; set; }
        public string EttId { get; set; }
        public string InhOrigin { get; set; }
        public string InvoiceStatusCodeId { get; set; }
        public string MatchingInvoiceId { get; set; }
        public DateTime? PostedDate { get; set; }
        /// <summary>
        /// Null until assigned; nothing here fills it, so readers must handle null as well as an
        /// empty list.
        /// </summary>
        public List<string> PostingValidationErrors { get; set; }
        public string BSPRef { get; set; }
        public decimal? BSPAmount { get; set; }
        public string JournalTypeShortDescription { get; set; }
        public string ACC_ID { get; set; }
        public bool? IsProformaInv { get; set; }
        public DateTime? SchedulePaymentDate { get; set; }
        public string FunctionalCurrency { get; set; }
        /// <summary>
        /// Nullable, so null means no value was given, which is separate from false.
        /// </summary>
        public bool? DisableInvoiceRollback { get; set; }
        public string Origin { get; set; }
        public string AccountingCompanyTitle { get; set; }
        public string VoyageNumber { get; set; }
    }
}
