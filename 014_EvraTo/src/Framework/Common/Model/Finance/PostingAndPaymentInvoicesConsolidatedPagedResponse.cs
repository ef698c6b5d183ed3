/*
 * One invoice row for the posting and payment listing. It spans supplier, dates, amounts in
 * invoice, functional and group currency, and status text.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PostingAndPaymentInvoicesConsolidatedPagedResponse
    {
        /// <summary>
        /// Cased AccountingCompanyID, while the matching request uses AccountingCompanyId.
        /// </summary>
        public string AccountingCompanyID { get; set; }
        public string WelnerenVesselName { get; set; }
        public string VoucherNumber { get; set; }
        public string InvoiceHeaderId { get; set; }
        public string InvoiceNumber { get; set; }
        public string JournalType { get; set; }
        public string JournalTypeShortDescription { get; set; }
        public string Origin { get; set; }
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// CreditDays and all dates are nullable; Amount, FunctionalAmount and InvoiceAmountGrpCurr
        /// are not, and read 0 when unset.
        /// </summary>
        public int? CreditDays { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? RecordedDate { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? PostedDate { get; set; }
        public decimal Amount { get; set; }
        public decimal FunctionalAmount { get; set; }
        public string CurrencyId { get; set; }
        public string Order { get; set; }
        public Boolean IsApplicableForDiscount { get; set; }
        public decimal InvoiceAmountGrpCurr { get; set; }
        public string AstId { get; set; }
        public string InhOrigin { get; set; }
        /// <summary>
        /// A nullable decimal, so an unset priority stays null rather than 0.
        /// </summary>
        public decimal? ApPriority { get; set; }
        public string InvoiceStatusCodeId { get; set; }
    }
}
