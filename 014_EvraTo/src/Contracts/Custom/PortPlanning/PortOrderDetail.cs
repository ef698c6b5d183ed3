/*
 * One purchase order tied to a port: ids, order number and name, expected delivery date,
 * responsibility and user, plus type, priority and status as nullable enums.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    using System;
    using DataServices.Shared.Enumerations.Purchasing;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class PortOrderDetail
    {
        public string VesselId { get; set; }
        
        public string OrderId { get; set; }
        
        public string CoyId { get; set; }
        
        public string PortId { get; set; }
        
        public string OrderNumber { get; set; }
        
        public string ComponentId { get; set; }
        
        public string SystemAreaId { get; set; }

        /// <summary>
        /// StringEnumConverter makes Json.NET write and read the enum by member name rather than by
        /// number, and null when no value is set. The same applies to priority and status below.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType? OrderType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderPriority? OrderPriority { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus? OrderStatus { get; set; }

        /// <summary>
        /// Nullable, so an order with no expected date keeps null.
        /// </summary>
        public DateTime? ExpectDeliveryDate { get; set; }

        public string OrderName { get; set; }

        public string ResponsibilityId { get; set; }

        public string Responsibility { get; set; }
        
        public string UserId { get; set; }
        
        public string UserName { get; set; }
    }
}
