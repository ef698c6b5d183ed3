/*
 * Describes one row of a sales quote and order search: the company and order number, quotation
 * name, stage and status with their descriptions, creation date, customer details, currency, total
 * and base amounts, project, requested delivery location and dates, expiry date and order date.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SearchSalesQuotesAndOrderResponse
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string QuotationName { get; set; }
        public string StageName { get; set; }
        public string StageDescription { get; set; }
        public string StatusName { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// Unlike OrderDate, these DateTime fields are not nullable, so a missing value reads as
        /// DateTime.MinValue instead of null.
        /// </summary>
        public DateTime QuoteCreationDate { get; set; }
        public string CustomerName { get; set; }
        public string CustomerReference { get; set; }
        public string CustomerCoyId { get; set; }
        public string CustomerOrderNo { get; set; }
        public string Currency { get; set; }
        public decimal? TotalAmount { get; set; }
        public decimal? BaseAmount { get; set; }
        public string ProjectCode { get; set; }
        public string ProjectDescription { get; set; }
        public string ReqDeliveryLocation { get; set; }
        public DateTime ReqDeliveryDate { get; set; }
        //SOL-2041
        public DateTime ReqShipDate { get; set; }
        public DateTime ExpirationDate { get; set; }
        //SOL-3475 
        public DateTime? OrderDate { get; set; }
    }
}
