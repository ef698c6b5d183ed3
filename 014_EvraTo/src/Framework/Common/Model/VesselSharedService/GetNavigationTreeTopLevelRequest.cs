/*
 * Requests the top navigation tree level, with flags for preloading the user's fleets and showing
 * vessels, plus menu item types to exclude.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetNavigationTreeTopLevelRequest
    {
        public bool PreloadUserFleet { get; set; }
        public bool ShowVessels { get; set; }
        /// <summary>
        /// ItemConverterType makes each excluded UserMenuItemType appear in JSON as its enum name.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<UserMenuItemType> Exclusions { get; set; }
    }
}
