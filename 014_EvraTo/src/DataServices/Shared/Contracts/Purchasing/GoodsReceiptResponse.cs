/*
 * Goods receipt result: an order key and status. StringEnumConverter makes Newtonsoft.Json write
 * OrderStatus as its member name, not its number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class GoodsReceiptResponse
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderStatus OrderStatus { get; set; }
       
    }

}
