using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    /// <summary>
    /// One set of attribute values, keyed by name; read from a setting's XML, one rule.
    /// </summary>
    public class VesselAttributeSpecific
    {
        /// <summary>
        /// When read by System.Text.Json, each value arrives as a JsonElement, not as a CLR
        /// primitive.
        /// </summary>
        [JsonPropertyName("AttributeDetails")]
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<string, object> AttributeDetails { get; set; }

        /// <summary>
        /// The rule fields of a vessel attribute setting read from its XML (one element each):
        /// comma-separated vessel type ids, the charter template they take, and comma-separated
        /// port event ids.
        /// </summary>
        public string VgtId { get; set; }
        public string CharterTemplate { get; set; }
        public string EventType { get; set; }
        public string MissingEventType { get; set; }
        public string RequiredEventType { get; set; }
    }
}
