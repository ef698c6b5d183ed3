/*
 * Carries the list of InspectionMaintainerAttribute lookup codes to fetch.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Maintainer
{
    public class GetInspectionMaintainerAttributeRequest
    {
        /// <summary>
        /// Each element is serialized as its enum member name, so JSON clients send and receive
        /// names rather than numeric values.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public List<InspectionMaintainerAttribute> LookupCodes { get; set; }
    }

}
