/*
 * Filter for an order list: company and vessel, three optional enum selectors, many independent
 * boolean switches, plus office, equipment category and menu item type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class ProcurementLandingPageOrderFilter
    {
        public string AccountingCompanyId { get; set; }
        public string VesselId { get; set; }

        /// <summary>
        /// A null selector means no value was given; when set, it serializes by name through
        /// StringEnumConverter, as do the other enum selectors below.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStage? OrderStage { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderPriority? OrderPriority { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType? OrderType { get; set; }
        /// <summary>
        /// Every switch defaults to false, and nothing in this class stops several of them from
        /// being true at once.
        /// </summary>
        public bool IsConfirmedOrders { get; set; }
        public bool IsNonConfirmedOrders { get; set; }
        public bool IsOverdueOrders { get; set; }
        public bool IsCancelPOStageOrders { get; set; }
        public bool IsHoldPOStageOrders { get; set; }
        public bool IsAuthorisePendingOrders { get; set; }
        public bool IsOpenOrders { get; set; }
        public bool IsHoldOrders { get; set; }
        public bool IsCancelOrder { get; set; }
        public bool IsCloseOrders { get; set; }

        /// <summary>
        /// The UserMenuItemType enum comes from the Common enumerations, not Purchasing, and shares
        /// its name with this property.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public UserMenuItemType? UserMenuItemType { get; set; }
        public string OfficeIdentifier { get; set; }
        public bool IsTrackedOrders { get; set; }
        public bool IsAdditionaInfoRequestedOtrders { get; set; }
        public string EquipCategoryId { get; set; }
        public bool IsAccrualsAdjAuthPendingOrders { get; set; }
        public bool IsDryDockOrders { get; set; }
        public bool IsProformaOrdCount { get; set; }
        public bool IsAuthPendingFreightOrders { get; set; }
    }
}
