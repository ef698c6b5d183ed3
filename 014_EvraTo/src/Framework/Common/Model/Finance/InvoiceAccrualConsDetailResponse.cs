/*
 * Holds one invoice row of an accrual listing, keyed by CoyId and InvoiceHeaderId. It has no
 * behavior, so every value is whatever the producer assigns.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoiceAccrualConsDetailResponse
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string InvoiceHeaderId { get; set; }
        public string Voucher { get; set; }
        public int Status { get; set; }
        public string CurId { get; set; }
        /// <summary>
        /// Only this date and AstAccType can be null; the amounts and counts below are non-nullable
        /// and read 0 when unset.
        /// </summary>
        public DateTime? SupplierInvoiceDate { get; set; }
        public decimal OriginalAmount { get; set; }
        public decimal BaseAmount { get; set; }
        public string Supplier { get; set; }
        public string AstOrigin { get; set; }
        public string Type { get; set; }
        public int? AstAccType { get; set; }
        public string UserDisplayName { get; set; }
        public string StatusCodeDescription { get; set; }
        public string AstSubType { get; set; }
        public int ZpAccCount { get; set; }
        public int InvalidAccCount { get; set; }
    }
}
