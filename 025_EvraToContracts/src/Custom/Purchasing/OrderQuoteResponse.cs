/*
 * A supplier's quote on an order: the company, total cost, ex-works figure, enquiry response date,
 * currency and reference.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class OrderQuoteResponse
    {
        public string OrderId { get; set; }

        public string CoyId { get; set; }

        public string OrderNo { get; set; }

        public string CompanyId { get; set; }

        public string CompanyName { get; set; }

        /// <summary>
        /// Nullable, so a quote without a cost or ex-works value serializes these as null.
        /// </summary>
        public decimal? TotalCost { get; set; }

        public int? ExWorks { get; set; }

        public DateTime? EnquiryResponse { get; set; }

        public string CurrencyId { get; set; }

        public string Reference { get; set; }

    }
}
