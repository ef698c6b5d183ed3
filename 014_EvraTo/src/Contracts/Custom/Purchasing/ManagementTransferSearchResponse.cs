/*
 * One order row from a management transfer search: identity, nullable enum classifications, dates,
 * account code, an invoice count and amounts.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class ManagementTransferSearchResponse
    {
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderTitle { get; set; }

        /// <summary>
        /// StringEnumConverter writes the enum by name; because the type is nullable, a missing
        /// value serializes as null instead of an enum member.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStage? OrderStage { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus? OrderStatus { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderPriority? OrderPriority { get; set; }
        public DateTime? RequisitionDate { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType? OrderType { get; set; }
        public string AccountCodeId { get; set; }
        public string AccountCodeDescription { get; set; }
        public DateTime? OrderDate { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when not filled.
        /// </summary>
        public int InvoiceCount { get; set; }
      
        public string OrderCurrency { get; set; } 
        /// <summary>
        /// Both amounts are nullable decimals held separately; the balance is not derived from
        /// OrderAmount in this class.
        /// </summary>
        public decimal? OrderAmount { get; set; }
        public decimal? OrderAmountBalance { get; set; }
    }
}
