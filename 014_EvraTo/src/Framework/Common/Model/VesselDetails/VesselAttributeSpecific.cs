using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    /// <summary>
    /// One set of attribute values, keyed by name.
    /// </summary>
    public class VesselAttributeSpecific
    {
        /// <summary>
        /// When read by System.Text.Json, each value arrives as a JsonElement, not as a CLR
        /// primitive.
        /// </summary>
        [JsonPropertyName("AttributeDetails")]
        public Dictionary<string, object> AttributeDetails { get; set; }
    }
}
