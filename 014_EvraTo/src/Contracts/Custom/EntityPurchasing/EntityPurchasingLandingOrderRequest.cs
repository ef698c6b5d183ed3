/*
 * Selects the orders listed on the purchasing landing page for an accounting company and stage,
 * using one flag per order category and an optional priority.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityPurchasingLandingOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string EosId { get; set; }
        public bool IsConfirmedOrders { get; set; }
        public bool IsNonConfirmedOrders { get; set; }
        public bool IsOverdueOrders { get; set; }
        public bool IsOpenOrders { get; set; }
        public bool IsHoldOrders { get; set; }
        public bool IsCancelOrders { get; set; }
        public string PatIdOrderPriority { get; set; }
        public bool IsCloseOrders { get; set; }

        /// <summary>
        /// StringEnumConverter reads and writes UserMenuItemType as the enum member name; being
        /// nullable, it may be null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public UserMenuItemType? UserMenuItemType { get; set; }
        public string OfficeIdentifier { get; set; }
    }
}
