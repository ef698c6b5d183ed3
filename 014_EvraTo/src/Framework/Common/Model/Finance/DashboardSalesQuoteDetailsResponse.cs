/*
 * One dashboard sales quote row: order and quotation identity, customer fields, a currency, a
 * total and a USD total, project code and description, and an auth level string.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DashboardSalesQuoteDetailsResponse
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string QuotationName { get; set; }
        /// <summary>
        /// Non-nullable, unlike the totals, so a missing date shows as DateTime.MinValue.
        /// </summary>
        public DateTime QuoteCreationDate { get; set; }
        public string CustomerName { get; set; }
        public string CustomerReference { get; set; }
        public string CustomerCoyId { get; set; }
        public string CustomerOrderNo { get; set; }
        public string Currency { get; set; }
        public decimal? TotalAmount { get; set; }
        public string ProjectCode { get; set; }
        public string ProjectDescription { get; set; }
        /// <summary>
        /// Both totals are nullable decimals, so a row can carry one without the other.
        /// </summary>
        public decimal? TotalAmountUSD { get; set; }
        public string SalesInvoiceAuthLevel { get; set; }
    }
}
