/*
 * Request to allocate warehouse inventory to a vessel's order. The order is identified by vessel,
 * company, order number and order id, and each allocation line holds one VivId and a quantity.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Spare
{
    public class WarehouseInventoryAllocationRequest
    {
        public string VesselId { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderId { get; set; }
        public List<WarehouseInventoryAllocationDetail> InventoryAllocation { get; set; }
    }

    public class WarehouseInventoryAllocationDetail
    {
        public string VivId { get; set; }
        public int Quantity { get; set; }
    }
}
