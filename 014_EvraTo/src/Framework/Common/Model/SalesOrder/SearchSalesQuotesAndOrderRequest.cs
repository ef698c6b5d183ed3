/*
 * Holds the search criteria for sales quotes and orders: company, order number, customer,
 * quotation name, project code, stage, status, and two nullable date ranges.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SearchSalesQuotesAndOrderRequest
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string CmpIdCustomer { get; set; }
        public string QuotationName { get; set; }
        public string ProjectCodeId { get; set; }
        public string StageId { get; set; }
        public string StatusId { get; set; }
        //SOL-3845
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// ToDate closes the range opened by FromDate, and the two Order dates form a second range;
        /// any end can be left null.
        /// </summary>
        public DateTime? ToDate { get; set; }
        public DateTime? OrderFromDate { get; set; }
        public DateTime? OrderToDate { get; set; }
    }
}
