/*
 * Returns GTC detail per supplier and ATC code: payee name and address, tax number, three monthly
 * amounts with totals, net and withheld tax, a credit-note flag and payment date and run.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetGTCDetailsResponse
    {
        /// <summary>
        /// A single string despite its plural name.
        /// </summary>
        public string CoyIds { get; set; }
        public string SupplierName { get; set; }
        public string PayeeName { get; set; }
        public string PayeeAddress { get; set; }
        public string ATCId { get; set; }
        public string ATCCode { get; set; }
        /// <summary>
        /// Three monthly figures with Total and FinalTotal, all nullable; no sum is computed here.
        /// </summary>
        public decimal? FirstMonth { get; set; }
        public decimal? SecondMonth { get; set; }
        public decimal? ThirdMonth { get; set; }
        public decimal? Total { get; set; }
        public string TaxNo { get; set; }
        public decimal? FinalTotal { get; set; }
        public decimal? NetValue { get; set; }
        public DateTime? DateMonth { get; set; }
        public string SupplierId { get; set; }
        /// <summary>
        /// A plain bool, false unless set.
        /// </summary>
        public bool IsCreditNote { get; set; }
        public decimal? WithholdTax { get; set; }
        public DateTime? InhDatePaid { get; set; }
        public string InhPayrunno { get; set; }
    }
}
