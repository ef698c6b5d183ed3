/*
 * Builds a warehouse order from a purchase order identifier, company id, notes and OrderLineDetail
 * lines. IsSplitOrdOnly defaults to false when omitted.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WarehouseOrderRequest
    {
        public string PurchaseOrderIdentifier { get; set; }

        public string CmpCoyId { get; set; }

        public string OrderNotes { get; set; }

        public List<OrderLineDetail> OrderLines { get; set; }

        public bool IsSplitOrdOnly { get; set; }
    }
}
