/*
 * Order status, port, agent, warehouse and receipt figures used for a goods receipt.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class OrderDetailForGoodsReceipt
    {
        /// <summary>
        /// Non-nullable, so if unset it holds the enum's zero value.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus OrderStatus { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string PortCountryCode { get; set; }
        public string AgentId { get; set; }
        public string WarehouseId { get; set; }
    public string CompanyName { get; set; }
    public DateTime? ReceivedDate { get; set; }
    /// <summary>
    /// Pieces is a non-nullable int, so an absent count reads as 0. Weight and TotalCBM stay null
    /// when unknown.
    /// </summary>
    public int Pieces { get; set; }
    public decimal? Weight { get; set; }  
    public decimal? TotalCBM { get; set; }
    public string DeliveryAddressId { get; set; }
    }
}
