/*
 * Request body for changing an oil brand's status, carrying the brand id, target status id, acting
 * user and role identifier, each under a fixed camelCase JSON key.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class ActivateDeactivateOilBrandRequest
    {
        [JsonProperty("brandId")]
        public string BrandId { get; set; }

        [JsonProperty("statusId")]
        public string StatusId { get; set; }

        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("roleIdentifier")]
        public string RoleIdentifier { get; set; }
    }
}
