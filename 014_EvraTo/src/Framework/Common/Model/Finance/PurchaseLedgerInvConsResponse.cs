/*
 * One purchase ledger invoice row for consolidated views across companies: supplier, amounts,
 * ledger and invoice dates, voucher and status, document links and a few flags. Amounts and dates
 * are nullable, while SupplierType, IsApplicableForDiscount, MemoExists and DetailsCount always
 * hold a value.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PurchaseLedgerInvConsResponse
    {
        public string AccountingCompanyID { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// Non-nullable enum, so an unset type is the zero member of CompanyTypePriorityEnum.
        /// </summary>
        public CompanyTypePriorityEnum SupplierType { get; set; }
        public string SupplierName { get; set; }
        public string SupplierCode { get; set; }
        public string CurrencyID { get; set; }
        public decimal? Amount { get; set; }
        public decimal? AmountBase { get; set; }
        public DateTime? DatePaidLedger { get; set; }
        public string PayRunNo { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? DateInvoice { get; set; }
        public DateTime? DatePostedLedger { get; set; }
        public DateTime? DateInvoiceDue { get; set; }
        public DateTime? RecordedDate { get; set; }
        public string VoucherNumber { get; set; }
        /// <summary>
        /// Status is free text while StatusCode is a nullable int; the class does not keep them in
        /// step.
        /// </summary>
        public string Status { get; set; }
        public int? StatusCode { get; set; }
        public string VoucherType { get; set; }
        public string VoucherTypeDesc { get; set; }
        public string DocumentId { get; set; }
        public string InvoiceHeaderId { get; set; }
        public int? SupplierCreditDays { get; set; }
        public string RemittanceAdviceDocumentId { get; set; }
        public string InvoiceOrderNumber { get; set; }
        public string JournalType { get; set; }
        public string InhOrigin { get; set; }
        public string AstId { get; set; }
        public bool IsApplicableForDiscount { get; set; }
        public bool MemoExists { get; set; }
        public string SupplierTypeDescription { get; set; }
        public DateTime? PromiseDate { get; set; }
        public string DocumentEttId { get; set; }
        /// <summary>
        /// Null leaves this value unknown, apart from false.
        /// </summary>
        public bool? IsProformaInv { get; set; }
        /// <summary>
        /// MaxAccountNumber, DetailsCount and MultipleAccountCodes are independent values; nothing
        /// here derives one from another.
        /// </summary>
        public string MaxAccountNumber { get; set; }
        public int DetailsCount { get; set; }
        public string InvoiceText { get; set; }
        public decimal? VATAmount { get; set; }
        public string MultipleAccountCodes { get; set; }
    }
}
