/*
 * VesselId, an AttributeTypeIds string list, and an AttributeType list of
 * VesselSpecificAttributeType values that Newtonsoft.Json handles by enum name; both lists stay
 * null until set.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesselSpecificAttributesRequest
    {
        public string VesselId { get; set; }

        public List<string> AttributeTypeIds { get; set; }

        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<VesselSpecificAttributeType> AttributeType { get; set; }
    }
}
