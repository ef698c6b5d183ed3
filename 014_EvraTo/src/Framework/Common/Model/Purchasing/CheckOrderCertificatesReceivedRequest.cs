/*
 * Carries CoyId, OrderNo and a PurchaseOrderType value, shaped for serialization with
 * Newtonsoft.Json.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CheckOrderCertificatesReceivedRequest
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// StringEnumConverter makes Json.NET write OrderType as its member name rather than its
        /// number, and parse that name back when reading.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType OrderType { get; set; }
    }
}
