/*
 * Describes one purchase order together with a count of linked defects. It holds the order's
 * identity, priority, status and type, its department and account, its entry, order, expected
 * delivery and received dates, its port, and vessel details.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class DefectiveOrderDetailsResponse
    {
        public string OrderId { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// Enums here travel as member names, not numbers. Priority and OrderType are non-nullable,
        /// so they always carry a member, while Status may be null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderPriority Priority { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus? Status { get; set; }
        public string OrderName { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType OrderType { get; set; }
        public string DepShortcode { get; set; }
        public string DeptName { get; set; }
        public string AccountId { get; set; }
        public string AccountDesc { get; set; }
        /// <summary>
        /// Each date is nullable, so an absent date stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? DateEntered { get; set; }
        public DateTime? OrderDate { get; set; }
        public string PortName { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        public DateTime? DateReceived { get; set; }
        public int LinkedDefectCount { get; set; }
        public string VesselName { get; set; }
        public string DwoId { get; set; }
        public string VesId { get; set; }

    }

}
