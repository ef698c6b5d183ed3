/*
 * Attribute query by vessel ids and attribute type ids; its JSON names use System.Text.Json
 * attributes, which Newtonsoft does not read.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselSpecificAttributeRequest
    {
        [JsonPropertyName("vesselIds")]
        public List<string> vesselIds { get; set; }

        [JsonPropertyName("attributeTypeIds")]
        public List<string> attributeTypeIds { get; set; }
    }
}
