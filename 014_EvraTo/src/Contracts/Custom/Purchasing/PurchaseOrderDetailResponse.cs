/*
 * Order summary row: status and priority enums, order and received dates, a hazard flag, port and
 * supplier company, and two document counts.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class PurchaseOrderDetailResponse
    {
        public string CoyID { get; set; }
        public string OrderNo { get; set; }
        
        /// <summary>
        /// Status is non-nullable and always carries a value, while the priority below may be null;
        /// both go out as enum names.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus OrderStatus { get; set; }
        
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderPriority? OrderStatusPriority { get; set; }
        public DateTime? OrderDate { get; set; }
        public DateTime? OrderDateReceived { get; set; }
        public bool IsHazard {  get; set; }
        public string PortName { get; set; }
        public string CmpId { get; set; }
        public string CmpName { get; set; }
        public string SupplierCountry { get; set; }
        /// <summary>
        /// Two separate integer counts that read 0 when not filled.
        /// </summary>
        public int MDDocumentCount { get; set; }
        public int SDocCount { get; set; }
    }
}
