/*
 * Carries an enum-typed LookupCode and a search string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class InspectionMaintainerAttributeRequest
    {
        /// <summary>
        /// StringEnumConverter makes Newtonsoft.Json write LookupCode as the enum member name
        /// instead of its number and read names back.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public InspectionMaintainerAttribute LookupCode { get; set; }
        public string SearchTag { get; set; }
    }
}
