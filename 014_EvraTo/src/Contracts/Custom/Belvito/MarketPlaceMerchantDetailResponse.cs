/*
 * Wraps a response envelope; with Newtonsoft.Json, JsonProperty maps the JSON key "data" onto
 * MarketPlaceMerchantDetail.
 */
using Newtonsoft.Json;

namespace EvraTo.Contracts.Custom.Belvito
{
    public class MarketPlaceMerchantDetailResponse
    {
        public int statusCode { get; set; }

        public string status { get; set; }

        [JsonProperty("data")]
        public MarketPlaceMerchantDetail MarketPlaceMerchantDetail { get; set; }
    }


}
