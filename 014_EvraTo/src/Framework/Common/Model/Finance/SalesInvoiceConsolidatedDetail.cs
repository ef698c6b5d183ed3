/*
 * One sales invoice row across companies, running from the source CoyId to a destination company.
 * It holds document links, dates, amounts, and outstanding and paid figures with Func
 * counterparts.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesInvoiceConsolidatedDetail
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string MaxAccountNumber { get; set; }
        /// <summary>
        /// DetailsCount is nullable here, unlike the int counts in the purchase-side rows.
        /// </summary>
        public int? DetailsCount { get; set; }
        public string InvoiceHeaderId { get; set; }
        public string DocumentId { get; set; }
        public string DestinationCompanyId { get; set; }
        public string DestinationCompanyName { get; set; }
        public string InvoiceNumber { get; set; }
        public string Description { get; set; }
        public string CurrencyID { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public decimal? FunctionalAmount { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? PaidDate { get; set; }
        public string PayRunNo { get; set; }
        public DateTime? PostDate { get; set; }
        public string VoucherNumber { get; set; }
        /// <summary>
        /// Status text and StatusCode are separate; StatusCode is non-nullable and reads 0 when
        /// unset.
        /// </summary>
        public string Status { get; set; }
        public int StatusCode { get; set; }
        public string CustomerType { get; set; }
        public string InvoiceOrderNumber { get; set; }
        public string JournalType { get; set; }
        public string DocumentEttId { get; set; }
        /// <summary>
        /// Outstanding and paid amounts sit beside their Func counterparts; the class derives none
        /// of them from InvoiceAmount.
        /// </summary>
        public decimal? OutstandingAmount { get; set; }
        public decimal? FuncOutstandingAmount { get; set; }
        public decimal? PaidAmount { get; set; }
        public decimal? FuncPaidAmount { get; set; }
        public decimal? VATAmount { get; set; }
    }
}
