/*
 * Invoice detail for a single voucher: document and voucher ids, company, vessel, charterer,
 * voyage, currencies and amounts, supplier and record date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PFARInvDetails
    {
        /// <summary>
        /// The strings start empty instead of null, so unset text reads as "".
        /// </summary>
        public string DocumentId { get; set; } = string.Empty;
        public string AccountingCompanyID { get; set; } = string.Empty;
        public string Vessel { get; set; } = string.Empty;
        public string AccountingCompanyTitle { get; set; } = string.Empty;
        public string DloyVoucher { get; set; } = string.Empty;
        public string VoucherNumber { get; set; } = string.Empty;
        public string OrigVoucher { get; set; } = string.Empty;
        public string Charterer { get; set; } = string.Empty;
        public string Voyage { get; set; } = string.Empty;
        public string Currency { get; set; } = string.Empty;
        public string InvoiceNumber { get; set; } = string.Empty;
        public string FunctionalCurrency { get; set; } = string.Empty;
        /// <summary>
        /// The date and amounts are nullable, so unset values read null rather than a default.
        /// </summary>
        public DateTime? RecordDate { get; set; }
        public decimal? Amount { get; set; }
        public decimal? FunctionalAmount { get; set; }
        public string SupplierId { get; set; } = string.Empty;
        public string SupplierName { get; set; } = string.Empty;
        public string InhId { get; set; } = string.Empty;
    }
}
