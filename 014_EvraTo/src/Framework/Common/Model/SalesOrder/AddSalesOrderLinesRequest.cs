/*
 * Adds lines to the sales order named by company id and order number, with an overall total cost.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class AddSalesOrderLinesRequest
    {
        public string CoyId { get; set; }
        public string SloOrderNo { get; set; }
        public decimal? TotalCost { get; set; }
        public List<AddSalesOrderLineDetail> AddSalesOrderLineDetails { get; set; }
    }
}
