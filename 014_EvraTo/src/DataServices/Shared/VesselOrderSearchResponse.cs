/*
 * A plain data holder with only auto-properties and no logic. Its dates and PurchaseOrderType are
 * nullable, but PurchaseOrderPriority and PurchaseOrderStatus are not, so those two hold their
 * type's default when unset.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared
{
    public class VesselOrderSearchResponse
    {
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public PurchaseOrderPriority PurchaseOrderPriority { get; set; }
        public PurchaseOrderStatus PurchaseOrderStatus { get; set; }
        public string OrderName { get; set; }
        public DateTime? RequestedDate { get; set; }
        public DateTime? OrderDate { get; set; }
        public string ExpectedDeliveryPort { get; set; }
        public DateTime? ExpectDeliveryDate { get; set; }
        public DateTime? OrderReceivedDate { get; set; }
        public string OrdId { get; set; }
        /// <summary>
        /// This one is nullable, unlike priority and status, so an order with no type stays null.
        /// </summary>
        public PurchaseOrderType? PurchaseOrderType { get; set; }
        public string SystemAreaId { get; set; }
        public string ComponentId { get; set; }
        public string AccountId { get; set; }
    }
}
