/*
 * Carries order search criteria for one CoyId: order number, supplier, title, type and a nullable
 * order date range.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntPurchSearchOrderReq
    {
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierId { get; set; }
        public string OrderTitle { get; set; }
        public string TypeId { get; set; }
        public DateTime? FromOrderDate { get; set; }
        public DateTime? ToOrderDate { get; set; }
    }
}
