/*
 * Plain data holder for one order line with the same fields as LinkedOrderDetailResponse, except
 * that it adds OrderLineId and lacks the three Vma-prefixed identifiers.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class OrdersOrderLineDetail
    {
        public string OrderLineId { get; set; }
        public string OrderNumber { get; set; }
        public string PartName { get; set; }
        public string SystemAreaId { get; set; }
        public string ComponentId { get; set; }
        public string MakerReference { get; set; }
        public string VivId { get; set; }
        public string Unit { get; set; }
        public int QuantityOrdered { get; set; }
        public string ReceivedPort { get; set; }
        /// <summary>
        /// Nullable, so a line not yet received can hold no quantity.
        /// </summary>
        public int? ReceivedQty { get; set; }
        public System.DateTime? ReceivedDate { get; set; }
        public string CoyId { get; set; }

    }
}
