/*
 * One order for material planning: vessel and company identity, order number, status, priority,
 * ordered quantity and expected delivery date.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class MaterialPlanningOrderDetail
    {
        public string VesselId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        /// <summary>
        /// Status is non-nullable and so always carries a value, unlike the nullable OrderPriority
        /// below; both serialize as enum names.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus OrderStatus { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderPriority? OrderPriority { get; set; }
        public int OrderedQuantity { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
    }
}
