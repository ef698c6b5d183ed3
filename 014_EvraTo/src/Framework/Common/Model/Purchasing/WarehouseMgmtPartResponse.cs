/*
 * One part row at a location with stock, allocation, pending and EnqQty quantities, last purchase
 * cost, delivery time, supplier, component, PartConditionid, PilId, hazard text and adjustment
 * fields.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WarehouseMgmtPartResponse
    {
        public string LocationDesc { get; set; }
        public string PartId { get; set; }
        public string PartName { get; set; }
        public string MakersRefNo { get; set; }
        public string Unit { get; set; }
        public int? CurrentStock { get; set; }
        public int? TotalAllocatedQty { get; set; }
        public int? PendingOrderQty { get; set; }
        public decimal? LastPurchCost { get; set; }
        public bool? VivCritical { get; set; }
        public int? DeliveryTime { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// Every count here is int? and LastPurchCost is decimal?, so a missing figure is null
        /// rather than 0.
        /// </summary>
        public int? ROB { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string PartConditionid { get; set; }
        public string PilId { get; set; }
        public string HazardousGoodsDesc { get; set; }
        public string LocationId { get; set; }
        /// <summary>
        /// AdjustQuantity and NewStockQty are separate fields, and nothing in this class computes
        /// either one from CurrentStock or from the other.
        /// </summary>
        public int? AdjustQuantity { get; set; }
        public int? NewStockQty { get; set; }
        public int? EnqQty { get; set; }
    }
}
