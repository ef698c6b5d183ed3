/*
 * Holds one prepayment invoice line as returned data: voucher, supplier, account, amounts with
 * their currency ids, reference text and the Fip start and end dates. Every date and amount is
 * nullable, so a missing value arrives as null rather than DateTime.MinValue or zero, and readers
 * must check HasValue before arithmetic or date math.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;

    public class EntityPrepaymentLineDetailResponse
    {
        public string InhId { get; set; }
        public string IndId { get; set; }
        public string FipId { get; set; }
        public string CoyId { get; set; }
        public string VoucherNumber { get; set; }
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string AccountCode { get; set; }
        public string AccountDescription { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public string CurId { get; set; }
        public decimal? BaseInvoiceAmount { get; set; }
        public string BaseCurId { get; set; }
        public string ReferenceNumber { get; set; }
        public string Text { get; set; }
        public string DocumentIdentifier { get; set; }
        public DateTime? InhDatePost { get; set; }
        public string JournalTypeId { get; set; }
        public string InvoiceDocumentEttId { get; set; }
        public string AstId { get; set; }
        public DateTime? FipStartDate { get; set; }
        public DateTime? FipEndDate { get; set; }
    }
}
