/*
 * Request and response shapes for an inventory cost and quantity check. A vessel id goes out with
 * one requested quantity per VivId, and each response row comes back with the VivId, condition,
 * available quantity, unit price and an optional creation time.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Spare
{
    public class InventoryAvailableCostAndQuantityRequest
    {
        public string VesselId { get; set; }
        public List<InventoryOrderRequestDetail> InventoryRequestDetail { get; set; }

    }
    public class InventoryOrderRequestDetail
    {
        public string VivId { get; set; }
        public int RequestedQuantity { get; set; }

    }
    public class InventoryAvailableCostAndQuantityResponse
    {
        public string VivId { get; set; }
        public string MlaIdCondition { get; set; }
        public int AvailableQuantity { get; set; }
        public decimal UnitPrice { get; set; }
        public DateTime? CreatedOn { get; set; }
    }
}
