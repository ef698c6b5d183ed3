/*
 * Receipt of a warehouse order with nullable piece count, OrderWeight and OrderCbm, a receive
 * date, and per-line detail.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ReceiveWarehouseOrderRequest
    {
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderStatus { get; set; }
        public int? NumberOfPieces { get; set; }
        public decimal? OrderWeight { get; set; }
        public decimal? OrderCbm { get; set; }
        public DateTime? OdvDateReceive { get; set; }
        /// <summary>
        /// Each element is an OrderLineList, and the list is null until assigned.
        /// </summary>
        public List<OrderLineList> OrderLinesList { get; set; }
        public string CmpId { get; set; }
        public string Error { get; set; }
        public string Comment { get; set; }
    }
}
