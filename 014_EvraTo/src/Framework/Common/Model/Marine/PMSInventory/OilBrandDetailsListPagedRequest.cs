/*
 * Paged request for the oil brand list. It has its own page size and page number rather than a
 * base class, and an unset page field defaults to zero.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class OilBrandDetailsListPagedRequest
    {
        [JsonProperty("pageSize")]
        public int PageSize { get; set; }

        [JsonProperty("pageNumber")]
        public int PageNumber { get; set; }  
        
        [JsonProperty("statusIds")]
        public List<string> StatusIds { get; set; }
    }
}
