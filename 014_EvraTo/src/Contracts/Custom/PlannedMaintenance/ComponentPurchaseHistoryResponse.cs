/*
 * Describes one purchase order in a component's history: order ids and number, status and
 * priority, component, requisition and delivery dates, receiving port and requisition number.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentPurchaseHistoryResponse
    {
        public string OrderId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        /// <summary>
        /// Serialized as the enum name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus OrderStatus { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public DateTime? RequesitionDate { get; set; }
        public string OrderName { get; set; }

        /// <summary>
        /// Nullable, so an order with no priority serializes as null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderPriority? OrderPriority { get; set; }
        public string PortReceivedId { get; set; }
        public string PortReceivedName { get; set; }
        public DateTime? OrderDeliveryDate { get; set; }
        public DateTime? ReceivedDate { get; set; }
        /// <summary>
        /// A string rather than a bool, so it holds text, not true or false.
        /// </summary>
        public string IsPartial { get; set; }
        public string RequisitionNumber { get; set; }
    }
}
