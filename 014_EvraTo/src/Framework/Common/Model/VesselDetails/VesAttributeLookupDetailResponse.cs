/*
 * One lookup entry in a lookup detail reply. It holds id, name, code, description, sort order, row
 * identifier, two parameter strings, a data type number and a setting string, each mapped to an
 * explicit camel-case JSON name.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesAttributeLookupDetailResponse
    {
        [JsonProperty("vlkId")]
        public string VlkId { get; set; }

        [JsonProperty("vlkName")]
        public string VlkName { get; set; }

        [JsonProperty("vlkLookupCode")]
        public string VlkLookupCode { get; set; }

        [JsonProperty("vlkDescription")]
        public string VlkDescription { get; set; }

        /// <summary>
        /// Decimal and nullable, so entries without an order come back as null.
        /// </summary>
        [JsonProperty("vlkSortOrder")]
        public decimal? VlkSortOrder { get; set; }

        [JsonProperty("vlkRowIdentifier")]
        public string VlkRowIdentifier { get; set; }

        [JsonProperty("vlkParam1")]
        public string VlkParam1 { get; set; }

        [JsonProperty("vlkParam2")]
        public string VlkParam2 { get; set; }

        [JsonProperty("vlkDataType")]
        public int? VlkDataType { get; set; }

        [JsonProperty("vlkSetting")]
        public string VlkSetting { get; set; }
    }
}
