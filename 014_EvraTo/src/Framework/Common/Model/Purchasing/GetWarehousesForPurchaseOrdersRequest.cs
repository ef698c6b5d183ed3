/*
 * Request combining a CoyId, a list of OrderNos strings and an array of PurchaseOrderStatus
 * values.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetWarehousesForPurchaseOrdersRequest
    {
        public string CoyId { get; set; }
        public List<string> OrderNos { get; set; }
        /// <summary>
        /// The item converter makes Newtonsoft.Json read and write each array element by its enum
        /// name.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public PurchaseOrderStatus[] OrderStatus { get; set; }
    }
}
