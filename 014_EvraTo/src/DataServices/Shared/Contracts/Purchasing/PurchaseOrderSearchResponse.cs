/*
 * One row of a purchase order search result: vessel, order identity and dates, stage, status, type
 * and priority, supplier and delivery information, authorisation limits and amounts. The four
 * order enums and OrderReceiverType are nullable and serialized by name through
 * StringEnumConverter, so a missing value appears as JSON null rather than a number.
 * OwnerAuthorise is the only value-type member that cannot be null.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class PurchaseOrderSearchResponse
    {
        public string VesselId { get; set; }
        public string VesselImo { get; set; }
        public string VesselName { get; set; }      
        public DateTime? RequisitionDate { get; set; }
        public DateTime? PurchaseOrderDate { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderTitle { get; set; }
        public string AccountCodeId { get; set; }
        public string AccountCodeDescription { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStage? OrderStage { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus? OrderStatus { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType? OrderType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderPriority? OrderPriority { get; set; }
        public string SupplierName { get; set; }
        public DateTime? ConfiremedDate { get; set; }
        public DateTime? ExpectedDate { get; set; }
        /// <summary>
        /// Nullable, and separate from the AuthLevel1Limit to AuthLevel3Limit amounts below.
        /// </summary>
        public int? AuthLevel { get; set; }
        public string ExpectedPort { get; set; }
        
        public string OrderReceiver { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public CompanyTypeEnum? OrderReceiverType { get; set; }

        /// <summary>
        /// The amount and the limits are independent values, and nothing here compares them. A
        /// consumer checking whether 1200 exceeds a VesselLimit of 1000 must do that itself and
        /// handle null limits.
        /// </summary>
        public decimal? OrderAmountInUSD { get; set; }
        public decimal? VesselLimit { get; set; }
        public decimal? OfficeLimit { get; set; }
        public decimal? AuthLevel1Limit { get; set; }
        public decimal? ClientLimit { get; set; }
        /// <summary>
        /// A byte, so it holds 0 to 255 and reads 0 when absent, unlike the nullable bool flags
        /// beside it.
        /// </summary>
        public byte OwnerAuthorise { get; set; }
        public bool? ProformaAuthReqd { get; set; }
        public decimal? OrderTotalAmount { get; set; }
        /// <summary>
        /// OrderCurId and CurrencyId are two distinct currency fields, and the class does not keep
        /// them equal.
        /// </summary>
        public string OrderCurId { get; set; }
        public string CurrencyId { get; set; }
        public decimal? OrderCost { get; set; }
        public decimal? OrderBalance { get; set; }
        public string TrackingComment { get; set; }
        public string OrderProjectDescription { get; set; }
        public DateTime? OrdDeliveryDate { get; set; }
        public decimal? AuthLevel2Limit { get; set; }
        public decimal? AuthLevel3Limit { get; set; }
        public bool? DryDock { get; set; }
        public string VLKCatalogSource { get; set; }
        public decimal? OrderTotalAmountBase { get; set; }

    }
}
