/*
 * Holds the inputs for a goods receipt by port: the order keys, port, agent and warehouse IDs, the
 * delivery type as a purchase-order status, and optional date, weight, piece and volume values.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class GoodsReceiptRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string PortId { get; set; }
        public string AgentId { get; set; }
        public string WarehouseId { get; set; }

        /// <summary>
        /// Serialized as the enum member's name through StringEnumConverter. Unlike the nullable
        /// statuses in ChangePurchaseOrderStatusRequest, this cannot be null, so omitting it leaves
        /// the enum's zero value.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus DeliveryType { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public decimal? OrderWeight { get; set; }
        public Int32? OrderPieces { get; set; }
        public decimal? OrderCBM { get; set; }
    }
}
