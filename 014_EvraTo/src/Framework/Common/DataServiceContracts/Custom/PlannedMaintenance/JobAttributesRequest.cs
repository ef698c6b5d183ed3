using Newtonsoft.Json;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Carries a list of JobAttributeEnum lookup codes.
    /// </summary>
    public class JobAttributesRequest
    {
        /// <summary>
        /// Each element is serialized as its enum member name rather than its integer value.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public List<JobAttributeEnum> LookupCodes { get; set; }
    }
}
