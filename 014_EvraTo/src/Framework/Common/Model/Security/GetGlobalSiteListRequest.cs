/*
 * Paged request for the global site list, filtered by search text and site types.
 */
#region using

using System.Collections.Generic;

using Newtonsoft.Json;

using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

#endregion

namespace EvraTo.Framework.Common.Model.Security
{
    public class GetGlobalSiteListRequest
    {
        public string SearchText { get; set; }
        /// <summary>
        /// With Newtonsoft, each SiteType item is written as its enum name rather than its number.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public List<GlobalSiteType> SiteType { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
