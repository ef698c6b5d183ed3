/*
 * One row of the paged oil brand list: id, name, type, category, company and status, each id
 * paired with a display description.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class OilBrandDetailsListPagedResponse
    {
        [JsonProperty("brandId")]
        public string BrandId { get; set; }

        [JsonProperty("brandName")]
        public string BrandName { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// The description fields have no JsonProperty attribute, so their keys follow the
        /// serializer's naming settings.
        /// </summary>
        public string OilTypeDescription { get; set; }
        
        [JsonProperty("categoryId")]
        public string CategoryId { get; set; }
        
        public string CategoryDescription { get; set; }

        public string CompanyName { get; set; }

        [JsonProperty("cmpId")]
        public string CmpId { get; set; }

        [JsonProperty("statusId")]
        public string StatusId { get; set; }

        public string StatusDescription { get; set; }

        /// <summary>
        /// Repeated on every row, so the full count can be read from any row; an empty page has no
        /// row and so carries no count.
        /// </summary>
        [JsonProperty("totalRecordCount")]
        public int TotalRecordCount { get; set; }
    }
}
