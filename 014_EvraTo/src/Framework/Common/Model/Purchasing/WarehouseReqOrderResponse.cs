/*
 * Describes one order requested from a warehouse: vessel, order identity, part, quantities, dates,
 * stage, status, priority, location, port and three order counts. Quantities, ROB, counts and
 * OrdDateDateEntered are non-nullable, so they read 0 or DateTime.MinValue when unset, while
 * OrdDateExpectDelivery alone stays null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WarehouseReqOrderResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string PartName { get; set; }
        public string MakersRef { get; set; }
        public int RequestedQuantity { get; set; }
        public int AllocatedQuantity { get; set; }
        public int ROB { get; set; }
        public string RodId { get; set; }
        public string OrderName { get; set; }
        public DateTime? OrdDateExpectDelivery { get; set; }
        public DateTime OrdDateDateEntered { get; set; }
        public string OrderStage { get; set; }
        public string OrderStatus { get; set; }
        public string OrderPriority { get; set; }
        public string OrderId { get; set; }
        public string OrdExpectLocation { get; set; }
        public string OrdPort { get; set; }
        /// <summary>
        /// OrderCount, OrderCountSw and OrderCountOther are separate ints, and each defaults to 0
        /// when it is not filled.
        /// </summary>
        public int OrderCount { get; set; }
        public int OrderCountSw { get; set; }
        public int OrderCountOther { get; set; }
        public string WarehouseId { get; set; }
    }
}
