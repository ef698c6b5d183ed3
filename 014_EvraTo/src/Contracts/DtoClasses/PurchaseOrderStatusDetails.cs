/*
 * Holds one purchase order's row for a status listing: identifiers, order and supplier names,
 * stage and status text, and its dates.
 */
using System;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The purchase order status details returned by GetProcurementPurchaseOrderDetails.
    /// </summary>
    public class PurchaseOrderStatusDetails
    {
        public string CoyId { get; set; }
        /// <summary>
        /// Kept as text rather than a DateTime, so it is neither parsed nor checked as a date here.
        /// </summary>
        public string DateAuthorised { get; set; }
        public DateTime? DateEntered { get; set; }
        public DateTime? DateExpectDelivery { get; set; }
        /// <summary>
        /// Not nullable: an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateOriginated { get; set; }
        public string OrdStage { get; set; }
        public string OrderName { get; set; }
        public string OrderNo { get; set; }
        public string OrderStatus { get; set; }
        public string OrderType { get; set; }
        public string Status { get; set; }
        public string SupplierName { get; set; }
        public string TechFleetName { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
    }
}
