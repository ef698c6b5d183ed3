/*
 * Carries one supplier's quote for an authorisation decision: the supplier, its notes, reason
 * fields, goods flags and the quoted amounts.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The supplier details for quote authorization returned by GetSupDetailsForQuoteAuth.
    /// </summary>
    public class SupplierDetailsForQuoteAuthorization
    {
        public string SupplierOrderId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNotes { get; set; }
        /// <summary>
        /// May be null as well as empty, so readers should test for both.
        /// </summary>
        public List<string> SupplierOrderLineNotes { get; set; }
        public string ItsId { get; set; }
        public string PatIdAuthReason { get; set; }
        public string RspAuthReasonDesc { get; set; }
        public string SparePartTypeCode { get; set; }
        public string SparePartTypeName { get; set; }
        public bool IsHazardousGoods { get; set; }
        public int ItemsNotQuotedCount { get; set; }
        public bool IsFeedbackRequired { get; set; }
        public string FeedbackSupplierOrderId { get; set; }
        /// <summary>
        /// The amounts are non-nullable decimals, so a missing value reads as 0; the three
        /// InPoVesselCurrency fields are stored alongside them, not converted from them here.
        /// </summary>
        public decimal QuoteAmount { get; set; }
        public decimal FreightAmount { get; set; }
        public decimal PackagingAmount { get; set; }
        public decimal QuoteAmountInPoVesselCurrency { get; set; }
        public decimal FreightAccrualInPoVesselCurrency { get; set; }
        public decimal PackagingAccrualInPoVesselCurrency { get; set; }
    }
}
