/*
 * Describes one order held at a warehouse: its identity, dates, supplier, vessel and cargo size,
 * with its priority and status.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The warehouse order details returned by GetOrdersByVesselWarehouse.
    /// </summary>
    public class WarehouseOrderDetails
    {
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// A non-nullable bool, so it reads false unless set.
        /// </summary>
        public bool CanSelectOrder { get; set; }
        public int? NumberOfPieces { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderId { get; set; }
        public string OrderNumber { get; set; }
        public int? OrderStock { get; set; }
        public string OrderTitle { get; set; }
        public DateTime? SupplierDeliveredDate { get; set; }
        public string SupplierName { get; set; }
        public decimal? TotalCubicMeters { get; set; }
        public string VesselName { get; set; }
        public DateTime? WarehouseExpectedDate { get; set; }
        public decimal? Weight { get; set; }
        /// <summary>
        /// Both enums are non-nullable, so an unset value reads as the enum's value 0 rather than
        /// as missing.
        /// </summary>
        public PurchaseOrderPriority OrderPriority { get; set; }
        public PurchaseOrderStatus OrderStatus { get; set; }
    }
}
