/*
 * Describes a purchase-order status change. It holds the order keys, delivery target details,
 * expected and received dates, notes, port and transport mode, the from and to statuses, and
 * optional weight, piece and volume figures.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class ChangePurchaseOrderStatusRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        /// <summary>
        /// With Newtonsoft.Json, StringEnumConverter reads and writes this enum as its member name
        /// instead of its number. Because the enum is nullable, JSON null or an absent value leaves
        /// it null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CompanyTypeEnum? DeliverToCompanyType { get; set; }
        public string CompanyIdentifier { get; set; }
        public string DeliveryAddressId { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        public string Notes { get; set; }
        public string PortIdentifier { get; set; }
        public string TransportMode { get; set; }

        /// <summary>
        /// The from and to statuses use the same string-name conversion and are both optional.
        /// Nothing in this class checks that they differ or form a valid transition.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus? PurchaseOrderFromStatus { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus? PurchaseOrderToStatus { get; set; }
        public DateTime? ReceivedDate { get; set; }
        
        /// <summary>
        /// The three measurement fields are nullable, so an omitted weight, piece count or volume
        /// stays null instead of becoming 0.
        /// </summary>
        public decimal? OrderWeight { get; set; }
        public Int32? OrderPieces { get; set; }
        public decimal? OrderCBM { get; set; }
    }
}
