/*
 * Requests a component's order history for a vessel, with flags to widen it to all orders or to
 * child components.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentHistoryRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
        public bool RetrieveAllOrders { get; set; }
        public bool RetrieveChildComponentOrders { get; set; }

        /// <summary>
        /// Serialized by the enum's name, not its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType OrderType { get; set; }
    }
}
